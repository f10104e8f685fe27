/*
 * Registers under MEAS_CURRENT_HARMONICS_IEC through the PWRAlgorithm constructor, and carries
 * both the general and the IEC current harmonics marker interfaces, so a type test for either one
 * matches it.
 */
using System;
using Zalrotor.Scope.Applications.PWR.interfaces.constants;
using Zalrotor.Scope.Applications.PWR.interfaces.results;

namespace Zalrotor.Scope.Applications.PWR.meas
{
    /// <summary>Current harmonics by the IEC standard.</summary>
    public class CurrentHarmonicsIECAlgorithm : PWRAlgorithm, CurrentHarmonicsResultsInterface, CurrentHarmonicsIECResultsInterface
    {
        public override String Name
        {
            get { return Constants_Fields.MEAS_CURRENT_HARMONICS_IEC; }
        }

        public CurrentHarmonicsIECAlgorithm(beltara.dso.meas.AbstractMeasurement aParent) : base(aParent)
        {
        }
    }
}
