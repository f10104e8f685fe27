/*
 * Tests the power application's model classes with xUnit facts: a waveform importer reading a
 * record placed in the scope's acquisition memory, a notifier raising property-change events, an
 * algorithm that joins the remote variable dispatcher depending on a system property, and a result
 * controller that looks up algorithms on the application's measurement. The last two facts change
 * process-wide state (the system property and the selected harmonics algorithm) and put it back
 * before they return.
 */
using beltara.api.tds.waveform;
using beltara.apps.dso.proxies;
using beltara.util;
using Xunit;
using Zalrotor.Scope.Applications.PWR;
using Zalrotor.Scope.Applications.PWR.data;
using Zalrotor.Scope.Applications.PWR.interfaces.constants;
using Zalrotor.Scope.Applications.PWR.meas;

public class ModelTests
{
    class TestMeasurement : beltara.dso.meas.AbstractMeasurement
    {
    }

    [Fact]
    public void ImportsThePartOfTheSourceBetweenStartAndStopPercent()
    {
        ((AcquisitionMemory)ScopeProxyRegistry.Registry.WaveformAccessProxy).putRecord("Ch1", new double[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 });
        Waveform wfm = new Waveform(1);
        ScopeWaveformImporter importer = new ScopeWaveformImporter(wfm, "Ch1");
        // On the 10-point record, 20 and 60 percent map to indices 2 and 6, and the expected data
        // runs from 2 up to 5, so the stop point itself is not included.
        importer.StartPercent = 20;
        importer.StopPercent = 60;

        importer.importWaveform();
        Assert.Equal(new short[] { 2, 3, 4, 5 }, wfm.Data);

        // With an argument of 3, the expected result is only the first three points of the same
        // window.
        importer.importWaveform(3);
        Assert.Equal(new short[] { 2, 3, 4 }, wfm.Data);

        // No record was stored under "Ch9", so the import is expected to fail with
        // WaveformImportException rather than return empty data.
        importer.SourceName = "Ch9";
        Assert.Throws<WaveformImportException>(() => importer.importWaveform());
    }

    [Fact]
    public void NotifierPostsPropertyChangesAndErrors()
    {
        Notifier notifier = new Notifier();
        // The handler keeps only the latest event, so each assertion sees the event raised by the
        // call just before it.
        SupportClass.PropertyChangingEventArgs received = null;
        notifier.PropertyChange += (sender, e) => received = e;

        notifier.firePropertyChange("level", 1, 2);
        Assert.Equal(new object[] { "level", 1, 2 }, new[] { received.PropertyName, received.OldValue, received.NewValue });

        notifier.notifyError("overrange");
        // An error is expected to arrive as a change of ERROR_PROPERTY, with a null old value and
        // the message as the new value.
        Assert.Equal(new object[] { Notifier.ERROR_PROPERTY, null, "overrange" }, new[] { received.PropertyName, received.OldValue, received.NewValue });
    }

    [Fact]
    public void TotalPowerQualityAlgorithmRegistersForRemoteAccessOnlyWhenProgrammable()
    {
        // The property is removed before the first construction and set before the second, which
        // separates the local case from the programmable case. It is removed again afterwards so
        // that later facts start from the same state.
        SupportClass.GetProperties().Remove("beltaraProgrammable");
        TotalPowerQualityPowerQualityAlgorithm local = new TotalPowerQualityPowerQualityAlgorithm(new TestMeasurement());
        SupportClass.GetProperties().Set("beltaraProgrammable", "");
        TotalPowerQualityPowerQualityAlgorithm remote = new TotalPowerQualityPowerQualityAlgorithm(new TestMeasurement());
        SupportClass.GetProperties().Remove("beltaraProgrammable");

        // The dispatcher's Programmables list is copied to an array before the membership checks.
        Assert.DoesNotContain(local, RemoteVariableDispatcher.Dispatcher.Programmables.ToArray());
        Assert.Contains(remote, RemoteVariableDispatcher.Dispatcher.Programmables.ToArray());
        Assert.Equal(Constants_Fields.MEAS_TOTAL_POWER_QUALITY_POWER_QUALITY, remote.Name);
    }

    [Fact]
    public void ResultControllerFindsTheApplicationsAlgorithms()
    {
        beltara.dso.meas.AbstractMeasurement measurement = PWR2App.Application.Measurement;
        ResultController results = new ResultController();
        Assert.IsType<TotalPowerQualityPowerQualityAlgorithm>(results.TotalPowerQualityPowerQualityResultsInterface);

        object iec = measurement.getAlgorithm(Constants_Fields.MEAS_CURRENT_HARMONICS_IEC);
        Assert.IsType<CurrentHarmonicsIECAlgorithm>(iec);
        Assert.Same(iec, results.CurrentHarmonicsResultsInterface);

        // A selected algorithm set on the CurrentHarmonics measurement is expected to take the
        // place of the IEC algorithm the controller found by name.
        CurrentHarmonics harmonics = (CurrentHarmonics)measurement.getAlgorithm(Constants_Fields.MEAS_CURRENT_HARMONICS);
        CurrentHarmonicsIECAlgorithm selected = new CurrentHarmonicsIECAlgorithm(new TestMeasurement());
        harmonics.CurrentHarmonicsSelectedAlgo = selected;
        try
        {
            Assert.Same(selected, results.CurrentHarmonicsResultsInterface);
        }
        finally
        {
            // This runs in finally so that the shared application measurement is not left holding
            // the test's algorithm when the assertion fails.
            harmonics.CurrentHarmonicsSelectedAlgo = null;
        }
    }
}
