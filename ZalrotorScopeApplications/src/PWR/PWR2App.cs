using Zalrotor.Scope.Applications.PWR.meas;

namespace Zalrotor.Scope.Applications.PWR
{
    /// <summary>
    /// The power application: one per process, made on first use, with the measurement that holds
    /// its algorithms.
    /// </summary>
    public class PWR2App
    {
        private class PWRMeasurement : beltara.dso.meas.AbstractMeasurement
        {
        }

        private static PWR2App application;
        private readonly beltara.dso.meas.AbstractMeasurement measurement = new PWRMeasurement();

        public static PWR2App Application
        {
            get
            {
                if (application == null)
                {
                    application = new PWR2App();
                }
                return application;
            }
        }

        public virtual beltara.dso.meas.AbstractMeasurement Measurement
        {
            get { return measurement; }
        }

        private PWR2App()
        {
            // Each algorithm registers itself in the measurement.
            new TotalPowerQualityPowerQualityAlgorithm(measurement);
            new CurrentHarmonics(measurement);
            new TotalPowerQualityCurrentHarmonicsAlgorithm(measurement);
            new CurrentHarmonicsIECAlgorithm(measurement);
            new VTRAlgorithm(measurement);
        }
    }
}
