// Stand-in for the oscilloscope UI framework's scope interface (Zalrotor.Scope.UI.Interface), which
// can't be had: the scope's main form implements it.
namespace Zalrotor.Scope.UI.Interface
{
    public interface IBeltaraScope
    {
    }
}
