namespace beltara.api.tds.waveform
{
    /// <summary>Imports waveform data into a Waveform.</summary>
    public interface WaveformImporter
    {
    }
}
