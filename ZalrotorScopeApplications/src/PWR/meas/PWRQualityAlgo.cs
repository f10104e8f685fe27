using Zalrotor.Scope.Applications.PWR.interfaces.results;

namespace Zalrotor.Scope.Applications.PWR.meas
{
    /// <summary>Base of the power quality algorithms.</summary>
    public abstract class PWRQualityAlgo : PWRAlgorithm, PowerQualityResultsInterface
    {
        /// <summary>Whether the line frequency is detected automatically.</summary>
        protected bool isAutoFreq = true;

        protected PWRQualityAlgo(beltara.dso.meas.AbstractMeasurement aParent) : base(aParent)
        {
        }
    }
}
