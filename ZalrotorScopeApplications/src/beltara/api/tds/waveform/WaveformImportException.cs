using System;

namespace beltara.api.tds.waveform
{
    /// <summary>Thrown when a waveform could not be imported.</summary>
    public class WaveformImportException : Exception
    {
    }
}
