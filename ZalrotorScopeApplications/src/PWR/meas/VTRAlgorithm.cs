/*
 * Registers under MEAS_VOLTAGE_TRANSIENT_RESPONSE through the PWRAlgorithm constructor and adds no
 * state or marker interface of its own.
 */
using System;
using Zalrotor.Scope.Applications.PWR.interfaces.constants;

namespace Zalrotor.Scope.Applications.PWR.meas
{
    /// <summary>Voltage transient response measurement.</summary>
    public class VTRAlgorithm : PWRAlgorithm
    {
        public override String Name
        {
            get { return Constants_Fields.MEAS_VOLTAGE_TRANSIENT_RESPONSE; }
        }

        public VTRAlgorithm(beltara.dso.meas.AbstractMeasurement aParent) : base(aParent)
        {
        }
    }
}
