using System;
using Zalrotor.Scope.Applications.PWR.interfaces.constants;
namespace Zalrotor.Scope.Applications.PWR.interfaces.config
{
    /// <summary>
    /// This type holds default sources and probe settings, plus property keys that are passed
    /// around as strings.
    /// </summary>
    public struct CommonInputsConfigInterface_Fields
    {

        #region properties
        /// <summary>
        /// the string holds the default current source
        /// </summary>
        public static readonly String DEFAULT_CURRENT_SOURCE = Constants_Fields.CH1;
        /// <summary>
        /// the string holds the default voltage source
        /// </summary>
        public static readonly String DEFAULT_VOLTAGE_SOURCE = Constants_Fields.CH2;
        /// <summary>
        /// the string holds the Default probe type
        /// </summary>
        public static readonly String DEFAULT_PROBE_TYPE = Constants_Fields.COMMON_CONFIG_IPROBE_TEKPROBE;
        /// <summary>
        /// constant values
        /// </summary>
        public static readonly String COMMON_CONFIG_SOURCE_TYPE = "CommonConfigSourceType";
        /// <summary>
        /// constant value    
        /// </summary>
        public static readonly String COMMON_CONFIG_VOLTAGE_SOURCE = "CommonConfigVoltageSource";
        /// <summary>
        /// constant values
        /// </summary>
        public static readonly String COMMON_CONFIG_CURRENT_SOURCE = "CommonConfigCurrentSource";
        /// <summary>
        /// constant values
        /// </summary>
        public static readonly String GATE_SOURCE_PROP_CHANGE = "GateSourcePropChange";
        /// <summary>
        /// constant value
        /// </summary>
        public static readonly String COMMON_CONFIG_IPROBE_TYPE = "CommonConfigIProbeType";
        /// <summary>
        /// constant value
        /// </summary>
        public static readonly String AM503S_PROBE_TYPE = "AM503SProbeType";
        /// <summary>
        /// constant value
        /// </summary>

        public static readonly String AM503S_PROBE_RANGE = "AM503SProbeRange";
        /// <summary>
        /// constant value
        /// </summary>
        public static readonly String CURRENT_SHUNT_TRANSFER_IMPEDANCE = "CurrentShuntTransferImpedance";
        /// <summary>
        /// constant value
        /// </summary>
        public static readonly String NON_BELTARA_CONNECT_MUX_FACTOR = "NonBeltaraConnectMuxFactor";
        /// <summary>
        /// constant value
        /// </summary>
        public static readonly String NON_BELTARA_CONNECT_DELAY = "NonBeltaraConnectDelay";
        /// <summary>
        /// constant value
        /// </summary>
        public static readonly String IPROBE_OK_CANCEL = "IprobeOkCancel";
        #endregion
    }
}
