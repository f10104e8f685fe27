/*
 * Declares an empty configuration class with only a parameterless constructor.
 */
namespace Zalrotor.Scope.Applications.data.config
{
    public class DeviceLossData
    {
        public DeviceLossData()
        {
        }
    }
}
