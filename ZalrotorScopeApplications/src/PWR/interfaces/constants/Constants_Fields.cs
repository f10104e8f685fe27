/*
 * Holds the strings shared across the application as static readonly fields, which are read at run
 * time rather than copied into callers as const values would be. Each algorithm's Name override
 * returns one of the keys, and the PWRAlgorithm constructor registers the algorithm in its
 * measurement under that value, so a lookup must use the same field.
 */
using System;

namespace Zalrotor.Scope.Applications.PWR.interfaces.constants
{
    /// <summary>
    /// Channel names, the probe type label and the keys under which the measurement algorithms are
    /// registered in their measurement.
    /// </summary>
    public struct Constants_Fields
    {
        /// <summary>
        /// These have the same form as the texts "Ch1" to "Ch4" that PWRAppCW gives its channel
        /// buttons and stores as a row's source.
        /// </summary>
        public static readonly String CH1 = "Ch1";
        public static readonly String CH2 = "Ch2";
        public static readonly String COMMON_CONFIG_IPROBE_TEKPROBE = "CommonConfigIProbeInterfaceProbe";

        #region measurement keys
        /// <summary>
        /// Each key string differs from the others; two algorithms returning the same key from Name
        /// would register under one name in the same measurement.
        /// </summary>
        public static readonly String TURN_ON_TIME = "TurnOnTime";
        public static readonly String PERIOD = "Period";
        public static readonly String DUTY_CYCLE = "DutyCycle";
        public static readonly String RDS_ON = "RdsOn";
        public static readonly String FREQUENCY = "Frequency";
        public static readonly String HI_POWER_FINDER = "HiPowerFinder";
        public static readonly String PULSE_WIDTH = "PulseWidth";
        public static readonly String LINE_RIPPLE = "LineRipple";
        public static readonly String SWITCHING_RIPPLE = "SwitchingRipple";
        public static readonly String INDUCTANCE = "Inductance";
        public static readonly String MEAS_CURRENT_TRANSIENT_RESPONSE = "CurrentTransientResponse";
        public static readonly String MEAS_VOLTAGE_TRANSIENT_RESPONSE = "VoltageTransientResponse";
        /// <summary>
        /// CurrentHarmonics returns this key, but its subclass
        /// TotalPowerQualityCurrentHarmonicsAlgorithm returns
        /// MEAS_TOTAL_POWER_QUALITY_CURRENT_HARMONICS instead, so the two register apart.
        /// </summary>
        public static readonly String MEAS_CURRENT_HARMONICS = "CurrentHarmonics";
        public static readonly String MEAS_CURRENT_HARMONICS_IEC = "CurrentHarmonicsIEC";
        public static readonly String MEAS_CURRENT_HARMONICS_IECA14 = "CurrentHarmonicsIECA14";
        public static readonly String MEAS_CURRENT_HARMONICS_MIL = "CurrentHarmonicsMIL";
        public static readonly String MEAS_POWER_QUALITY = "PowerQuality";
        public static readonly String MEAS_POWER_ENERGY_POWERLOSS = "PowerEnergyPowerLoss";
        public static readonly String MEAS_SPECTRAL_ANALYSIS = "SpectralAnalysis";
        public static readonly String MEAS_TOTAL_POWER_QUALITY_POWER_QUALITY = "TotalPowerQualityPowerQuality";
        public static readonly String MEAS_TOTAL_POWER_QUALITY_CURRENT_HARMONICS = "TotalPowerQualityCurrentHarmonics";
        public static readonly String MEAS_TOTAL_LOSS_AVERAGE_PLOT = "TotalLossAveragePlot";
        public static readonly String MEAS_TOTAL_LOSS_POWER_LOSS = "TotalLossPowerLoss";
        public static readonly String MEAS_CORE_SATURATION_MAGNETIC_LOSS_PWR_QUALITY = "CoreSaturationMagneticLossPwrQuality";
        #endregion
    }
}
