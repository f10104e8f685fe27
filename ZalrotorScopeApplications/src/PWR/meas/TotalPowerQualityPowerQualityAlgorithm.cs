using System;
using System.Collections;
/// <summary> Total power quality measurement algorithm.
/// </summary>
namespace Zalrotor.Scope.Applications.PWR.meas
{
	using interfaces = Zalrotor.Scope.Applications.PWR.interfaces;

    /// <summary>class TotalPowerQualityPowerQualityAlgorithm</summary>
    public class TotalPowerQualityPowerQualityAlgorithm : PWRQualityAlgo, beltara.util.Programmable
	{
		/// <summary>get method for Name</summary>
		public override System.String Name
		{
			get
			{
				return interfaces.constants.Constants_Fields.MEAS_TOTAL_POWER_QUALITY_POWER_QUALITY;
			}
		}

		public TotalPowerQualityPowerQualityAlgorithm(beltara.dso.meas.AbstractMeasurement aParent) : base(aParent)
		{
            // Registration happens only when the "beltaraProgrammable" property is present at all; its
            // value is ignored, so any setting, even an empty one, enables remote variable access.
            if (SupportClass.GetProperties().Get("beltaraProgrammable") != null)
            {
			    beltara.util.RemoteVariableDispatcher.Dispatcher.addProgrammable(this);
            }
            // Automatic frequency detection is disabled for this measurement; it is set after
            // registration, inside the constructor.
            isAutoFreq = false;

        }
		
		/// <summary> build up an ArrayList with remote variable names used for getPropertyValue method
		/// </summary>
		public override System.Collections.ArrayList submitPropertyNames()
		{
			// The list is synchronized but left empty, so no remotely readable property names are
			// offered.
			return System.Collections.ArrayList.Synchronized(new System.Collections.ArrayList(10));
		}
	}
}
