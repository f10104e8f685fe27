/*
 * These are empty marker interfaces: an algorithm class declares the ones matching the results it
 * offers, and since they have no members, they are told apart only by type tests. A class may
 * carry several, as CurrentHarmonicsIECAlgorithm does, and PWRQualityAlgo passes
 * PowerQualityResultsInterface on to all its subclasses.
 */
namespace Zalrotor.Scope.Applications.PWR.interfaces.results
{
    // The results of each measurement, as ResultController hands them out.
    public interface AcTurnOnTimeResultsInterface { }
    public interface ClockPeriodModulationResultsInterface { }
    public interface CTRResultsInterface { }
    /// <summary>
    /// Of the shown classes, only CurrentHarmonicsIECAlgorithm declares this interface;
    /// CurrentHarmonics does not.
    /// </summary>
    public interface CurrentHarmonicsResultsInterface { }
    public interface CurrentHarmonicsIECResultsInterface { }
    public interface CurrentHarmonicsIECA14ResultsInterface { }
    public interface CurrentHarmonicsMILResultsInterface { }
    public interface DutyCycleModResultsInterface { }
    public interface DynamicResistanceResultsInterface { }
    public interface FreqModResultsInterface { }
    public interface PowerQualityResultsInterface { }
    public interface PulseWidthModulationResultsInterface { }
    public interface RippleLineResultsInterface { }
    public interface RippleResultsInterface { }
    public interface PowerEnergyPowerLossResultsInterface { }
    public interface CoreSaturationResultsInterface { }
    public interface CoreSaturationMagLossResultsInterface { }
    public interface SpectralAnalysisResultsInterface { }
}
