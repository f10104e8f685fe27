namespace Zalrotor.Scope.Applications.PWR.peakfinder
{
    /// <summary>The sorted peaks that the power energy peak finder produces as its Result.</summary>
    public class PowerEnergyPeakFinderSortingAlgorithm
    {
    }
}
