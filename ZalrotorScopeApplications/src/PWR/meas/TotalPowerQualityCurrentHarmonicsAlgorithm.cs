/*
 * Because the PWRAlgorithm constructor reads the virtual Name, this override wins and the object
 * registers under MEAS_TOTAL_POWER_QUALITY_CURRENT_HARMONICS rather than the CurrentHarmonics key,
 * while still keeping CurrentHarmonicsSelectedAlgo.
 */
using System;
using Zalrotor.Scope.Applications.PWR.interfaces.constants;

namespace Zalrotor.Scope.Applications.PWR.meas
{
    /// <summary>Current harmonics of the total power quality measurement.</summary>
    public class TotalPowerQualityCurrentHarmonicsAlgorithm : CurrentHarmonics
    {
        public override String Name
        {
            get { return Constants_Fields.MEAS_TOTAL_POWER_QUALITY_CURRENT_HARMONICS; }
        }

        public TotalPowerQualityCurrentHarmonicsAlgorithm(beltara.dso.meas.AbstractMeasurement aParent) : base(aParent)
        {
        }
    }
}
