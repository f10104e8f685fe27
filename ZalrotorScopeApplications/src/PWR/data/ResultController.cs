/*
 * Hands out typed result views of the power analysis measurements by asking the application-wide
 * PWR2App.Application.Measurement object for the algorithm stored under a Constants_Fields key and
 * casting it to the type a caller wants. No state is kept here: every property read does a fresh
 * lookup, so callers see whichever algorithm object the measurement holds at that moment. Most
 * properties return the algorithm itself cast to a results interface. The peak finder property and
 * the two power loss properties cast the algorithm's Result object instead. The two current
 * harmonics properties return a selected sub-algorithm when one is set, and otherwise fall back to
 * the IEC harmonics algorithm.
 */
using System.Runtime.Remoting;
using beltara.apps.dso.proxies;
using Zalrotor.Scope.Applications.PWR;
using Zalrotor.Scope.Applications.PWR.interfaces.results;
using Zalrotor.Scope.Applications.PWR.meas;
using Zalrotor.Scope.Applications.PWR.interfaces.constants;
using Zalrotor.Scope.Applications.PWR.peakfinder;
namespace Zalrotor.Scope.Applications.PWR.data
{
    /// <summary>
    /// The class has no fields, so any instance gives the same answers, and every property is
    /// virtual, so a subclass can redirect a lookup.
    /// </summary>
    public class ResultController
    {
        /// <summary>
        /// Get TurnONTimeResults.
        /// </summary>
        public virtual AcTurnOnTimeResultsInterface AcTurnOnTimeResultsInterface
        {
            get
            {
                // The object is cast first to PWRAlgorithm and then to the interface, so a stored
                // object of the wrong type throws InvalidCastException at one of the two casts. A
                // null from getAlgorithm passes through both casts and is returned as null, and
                // most getters below follow this same pattern.
                PWRAlgorithm algorithm = ((PWRAlgorithm)PWR2App.Application.Measurement.getAlgorithm(Constants_Fields.TURN_ON_TIME));
                return ((AcTurnOnTimeResultsInterface)algorithm);
            }
        }
        /// <summary>
        /// Get PeriodResultsInterface for current MeasurementIndex.
        /// </summary>
        public virtual ClockPeriodModulationResultsInterface ClockPeriodModulationResultsInterface
        {
            get
            {
                // The PERIOD key feeds the clock period view, while the duty cycle, frequency and
                // pulse width properties below read their own keys (DUTY_CYCLE, FREQUENCY and
                // PULSE_WIDTH).
                PWRAlgorithm algorithm = ((PWRAlgorithm)PWR2App.Application.Measurement.getAlgorithm(Constants_Fields.PERIOD));
                return ((ClockPeriodModulationResultsInterface)algorithm);
            }
        }
        public virtual CTRResultsInterface CTRResultsInterface
        {
            get
            {
                PWRAlgorithm algorithm = ((PWRAlgorithm)PWR2App.Application.Measurement.getAlgorithm(Constants_Fields.MEAS_CURRENT_TRANSIENT_RESPONSE));
                return ((CTRResultsInterface)algorithm);
            }
        }

        /// <summary>
        /// Get Current Harmonics Results for current MeasurementIndex and CurrentHarmonicsSelectedAlgo.
        /// </summary>
        public virtual CurrentHarmonicsResultsInterface CurrentHarmonicsResultsInterface
        {
            get
            {
                PWRAlgorithm algorithm;
                // This is a direct cast to CurrentHarmonics with no PWRAlgorithm step, so a
                // different type under MEAS_CURRENT_HARMONICS throws InvalidCastException. A null
                // here makes the check below throw NullReferenceException.
                CurrentHarmonics currentHarmonics = (CurrentHarmonics)PWR2App.Application.Measurement.getAlgorithm(Constants_Fields.MEAS_CURRENT_HARMONICS);
                // The IEC algorithm is looked up and cast on every read, even when the selected
                // sub-algorithm is what gets returned, so a wrong type under
                // MEAS_CURRENT_HARMONICS_IEC makes this property throw as well.
                CurrentHarmonicsIECAlgorithm currentHarmonicsIEC = (CurrentHarmonicsIECAlgorithm)PWR2App.Application.Measurement.getAlgorithm(Constants_Fields.MEAS_CURRENT_HARMONICS_IEC);
                // A selected sub-algorithm wins. With CurrentHarmonicsSelectedAlgo set, the IEC
                // object fetched above is ignored. With it null, the IEC object is returned as it
                // is, with no cast, which the compiler only accepts because the IEC algorithm type
                // implements CurrentHarmonicsResultsInterface.
                if (currentHarmonics.CurrentHarmonicsSelectedAlgo != null)
                {
                    // CurrentHarmonicsSelectedAlgo is assigned to a PWRAlgorithm variable, so its
                    // type is PWRAlgorithm or a subtype. The cast that follows checks at run time
                    // that the object also offers the harmonics results interface.
                    algorithm = currentHarmonics.CurrentHarmonicsSelectedAlgo;
                    return ((CurrentHarmonicsResultsInterface)algorithm);
                }
                else return currentHarmonicsIEC;
            }
        }
        
        /// <summary>
        /// Get DutyCycleResults for current MeasurementIndex 
        /// </summary>
        public virtual DutyCycleModResultsInterface DutyCycleModResultsInterface
        {
            get
            {
                PWRAlgorithm algorithm = ((PWRAlgorithm)PWR2App.Application.Measurement.getAlgorithm(Constants_Fields.DUTY_CYCLE));
                return ((DutyCycleModResultsInterface)algorithm);
            }
        }

        /// <summary>
        /// Get DynamicResistanceMeasurementResults  for current MeasurementIndex
        /// </summary>
        public virtual DynamicResistanceResultsInterface DynamicResistanceResultsInterface
        {
            get
            {
                PWRAlgorithm algorithm = ((PWRAlgorithm)PWR2App.Application.Measurement.getAlgorithm(Constants_Fields.RDS_ON));
                return ((DynamicResistanceResultsInterface)algorithm);
            }
        }

        /// <summary>
        ///  Get FrequencyResultsInterface for current MeasurementIndex
        /// </summary>
        public virtual FreqModResultsInterface FreqModResultsInterface
        {
            get
            {
                PWRAlgorithm algorithm = ((PWRAlgorithm)PWR2App.Application.Measurement.getAlgorithm(Constants_Fields.FREQUENCY));
                return ((FreqModResultsInterface)algorithm);
            }
        }
        /// <summary>
        /// Get PowerEnergyPeakFinderResultsInterface.
        /// </summary>
        public virtual PowerEnergyPeakFinderSortingAlgorithm PowerEnergyPeakFinderResultsInterface
        {
            get
            {
                // Unlike most properties here, this one casts the algorithm's Result rather than
                // the algorithm. The target is the concrete PowerEnergyPeakFinderSortingAlgorithm
                // class, not an interface.
                PWRAlgorithm algorithm = ((PWRAlgorithm)PWR2App.Application.Measurement.getAlgorithm(Constants_Fields.HI_POWER_FINDER));
                // A null algorithm from the lookup throws NullReferenceException on the Result
                // access, while a null Result is returned as null.
                return ((PowerEnergyPeakFinderSortingAlgorithm)algorithm.Result);
            }
        }
        /// <summary>
        ///  Get Power Quality Results for current MeasurementIndex.
        /// </summary>
        public virtual PowerQualityResultsInterface PowerQualityResultsInterface
        {
            get
            {
                PWRAlgorithm algorithm = (PWRAlgorithm)PWR2App.Application.Measurement.getAlgorithm(Constants_Fields.MEAS_POWER_QUALITY);
                return ((PowerQualityResultsInterface)algorithm);
            }
        }
        /// <summary>
        /// Get PulseWidthResults for current MeasurementIndex.
        /// </summary>
        public virtual PulseWidthModulationResultsInterface PulseWidthModulationResultsInterface
        {
            get
            {
                PWRAlgorithm algorithm = ((PWRAlgorithm)PWR2App.Application.Measurement.getAlgorithm(Constants_Fields.PULSE_WIDTH));
                return ((PulseWidthModulationResultsInterface)algorithm);
            }
        }
        /// <summary>
        /// Get RippleResults for current MeasurementIndex
        /// </summary>
        public virtual RippleLineResultsInterface RippleLineResultsInterface
        {
            get
            {
                PWRAlgorithm algorithm = (PWRAlgorithm)PWR2App.Application.Measurement.getAlgorithm(Constants_Fields.LINE_RIPPLE);
                return ((RippleLineResultsInterface)algorithm);
            }
        }
        public virtual RippleResultsInterface RippleResultsInterface
        {
            get
            {
                // SWITCHING_RIPPLE backs this property, while LINE_RIPPLE backs
                // RippleLineResultsInterface above, so the two ripple views read different keys.
                PWRAlgorithm algorithm = ((PWRAlgorithm)PWR2App.Application.Measurement.getAlgorithm(Constants_Fields.SWITCHING_RIPPLE));
                return ((RippleResultsInterface)algorithm);
            }
        }
        public virtual VTRAlgorithm VTRResultsInterface
        {
            get
            {
                // This returns the concrete VTRAlgorithm type rather than a results interface, so
                // callers get the whole public surface of that algorithm.
                PWRAlgorithm algorithm = ((PWRAlgorithm)PWR2App.Application.Measurement.getAlgorithm(Constants_Fields.MEAS_VOLTAGE_TRANSIENT_RESPONSE));
                return ((VTRAlgorithm)algorithm);
            }
        }
        /// <summary>
        ///  Get Power Energy Power Loss Results for current PowerLossl
        /// </summary>
        public virtual PowerEnergyPowerLossResultsInterface PowerEnergyPowerLossResultsInterface
        {
            get
            {
                // Like the peak finder, this casts the Result object.
                // TotalLossSwitchingLossResultsInterface repeats the same cast under the
                // MEAS_TOTAL_LOSS_POWER_LOSS key.
                PWRAlgorithm algorithm = (PWRAlgorithm)PWR2App.Application.Measurement.getAlgorithm(Constants_Fields.MEAS_POWER_ENERGY_POWERLOSS);
                return (PowerEnergyPowerLossResultsInterface)algorithm.Result;
            }
        }

        /// <summary>
        ///  Get Core Saturation Results for the inductance measurement
        /// </summary>
        public virtual CoreSaturationResultsInterface CoreSaturationResultsInterface
        {
            get
            {
                // INDUCTANCE here and MEAS_TOTAL_LOSS_AVERAGE_PLOT further down both yield
                // CoreSaturationResultsInterface, so the key used decides which measurement's core
                // data comes back.
                PWRAlgorithm algorithm = (PWRAlgorithm)PWR2App.Application.Measurement.getAlgorithm(Constants_Fields.INDUCTANCE);
                return (CoreSaturationResultsInterface)algorithm; 
            }
        }
        /// <summary>
        /// Get Current Harmonics Results for current MeasurementIndex and CurrentHarmonicsSelectedAlgo.
        /// </summary>
        public virtual CurrentHarmonicsResultsInterface TotalPowerQualityCurrentHarmonicsResultsInterface
        {
            get
            {
                PWRAlgorithm algorithm;
                // This mirrors CurrentHarmonicsResultsInterface but takes the selection from the
                // total power quality harmonics algorithm. Its fallback is the object under the
                // same MEAS_CURRENT_HARMONICS_IEC key, and it is fetched and cast on every read
                // here too.
                TotalPowerQualityCurrentHarmonicsAlgorithm currentHarmonics = (TotalPowerQualityCurrentHarmonicsAlgorithm)PWR2App.Application.Measurement.getAlgorithm(Constants_Fields.MEAS_TOTAL_POWER_QUALITY_CURRENT_HARMONICS);
                CurrentHarmonicsIECAlgorithm currentHarmonicsIEC = (CurrentHarmonicsIECAlgorithm)PWR2App.Application.Measurement.getAlgorithm(Constants_Fields.MEAS_CURRENT_HARMONICS_IEC);
                if (currentHarmonics.CurrentHarmonicsSelectedAlgo != null)
                {
                    algorithm = currentHarmonics.CurrentHarmonicsSelectedAlgo;
                    return ((CurrentHarmonicsResultsInterface)algorithm);
                }
                else return currentHarmonicsIEC;
            }
        }
        /// <summary>
        ///  Get Power Quality Results for current MeasurementIndex.
        /// </summary>
        public virtual PowerQualityResultsInterface TotalPowerQualityPowerQualityResultsInterface
        {
            get
            {
                // This returns the same interface as PowerQualityResultsInterface, but reads it
                // from the total power quality key instead of MEAS_POWER_QUALITY.
                PWRAlgorithm algorithm = (PWRAlgorithm)PWR2App.Application.Measurement.getAlgorithm(Constants_Fields.MEAS_TOTAL_POWER_QUALITY_POWER_QUALITY);
                return ((PowerQualityResultsInterface)algorithm);
            }
        }
          /// <summary>
        ///  Get Magnetic Loss Results for the total loss average plot
        /// </summary>
        public virtual CoreSaturationResultsInterface TotalLossMagneticLossResultsInterface
        {
            get
            {
                PWRAlgorithm algorithm = (PWRAlgorithm)PWR2App.Application.Measurement.getAlgorithm(Constants_Fields.MEAS_TOTAL_LOSS_AVERAGE_PLOT);
                return (CoreSaturationResultsInterface)algorithm; 
            }
        }
        /// <summary>
        ///  Get Power Energy Power Loss Results for current PowerLossl
        /// </summary>
        public virtual PowerEnergyPowerLossResultsInterface TotalLossSwitchingLossResultsInterface
        {
            get
            {
                PWRAlgorithm algorithm = (PWRAlgorithm)PWR2App.Application.Measurement.getAlgorithm(Constants_Fields.MEAS_TOTAL_LOSS_POWER_LOSS);
                return (PowerEnergyPowerLossResultsInterface)algorithm.Result;
            }
        }


        /// <summary>
        /// Get Current Harmonics IEC-a14 Results for current MeasurementIndex
        /// </summary>
        public virtual CurrentHarmonicsIECA14ResultsInterface CurrentHarmonicsIECA14ResultsInterface
        {
            get
            {
                PWRAlgorithm algorithm = (PWRAlgorithm)PWR2App.Application.Measurement.getAlgorithm(Constants_Fields.MEAS_CURRENT_HARMONICS_IECA14);
                return ((CurrentHarmonicsIECA14ResultsInterface)algorithm);
            }
        }


        /// <summary>
        /// Get Current Harmonics IEC Results for current MeasurementIndex
        /// </summary>
        public virtual CurrentHarmonicsIECResultsInterface CurrentHarmonicsIECResultsInterface
        {
            get
            {
                // This reads the key that both harmonics properties fall back to, but casts to the
                // IEC-specific interface instead of the generic harmonics one.
                PWRAlgorithm algorithm = (PWRAlgorithm)PWR2App.Application.Measurement.getAlgorithm(Constants_Fields.MEAS_CURRENT_HARMONICS_IEC);
                return ((CurrentHarmonicsIECResultsInterface)algorithm);
            }
        }

        /// <summary>
        /// Get Current Harmonics MIL Results for current MeasurementIndex
        /// </summary>
        public virtual CurrentHarmonicsMILResultsInterface CurrentHarmonicsMILResultsInterface
        {
            get
            {
                PWRAlgorithm algorithm = (PWRAlgorithm)PWR2App.Application.Measurement.getAlgorithm(Constants_Fields.MEAS_CURRENT_HARMONICS_MIL);
                return ((CurrentHarmonicsMILResultsInterface)algorithm);
            }
        }

        public virtual SpectralAnalysisResultsInterface SpectralAnalysisResultsInterface
        {
            get
            {
                PWRAlgorithm algorithm = ((PWRAlgorithm)PWR2App.Application.Measurement.getAlgorithm(Constants_Fields.MEAS_SPECTRAL_ANALYSIS));
                return ((SpectralAnalysisResultsInterface)algorithm);
            }
        }
        public virtual CoreSaturationMagLossResultsInterface CoreSaturationMagneticLossResultsInterface
        {
            get
            {

                // This returns CoreSaturationMagLossResultsInterface, an interface different from
                // the other core saturation properties, taken from the power quality magnetic loss
                // key.
                PWRAlgorithm algorithm = (PWRAlgorithm)PWR2App.Application.Measurement.getAlgorithm(Constants_Fields.MEAS_CORE_SATURATION_MAGNETIC_LOSS_PWR_QUALITY);
                return (CoreSaturationMagLossResultsInterface)algorithm;
            }
        }
    }
}
