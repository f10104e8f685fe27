using System;
using Zalrotor.Scope.Applications.PWR.interfaces.constants;

namespace Zalrotor.Scope.Applications.PWR.meas
{
    /// <summary>Current harmonics measurement; its results come from the selected algorithm.</summary>
    public class CurrentHarmonics : PWRAlgorithm
    {
        public override String Name
        {
            get { return Constants_Fields.MEAS_CURRENT_HARMONICS; }
        }

        /// <summary>The harmonics algorithm selected for the results; null until one is selected.</summary>
        public virtual PWRAlgorithm CurrentHarmonicsSelectedAlgo { get; set; }

        public CurrentHarmonics(beltara.dso.meas.AbstractMeasurement aParent) : base(aParent)
        {
        }
    }
}
