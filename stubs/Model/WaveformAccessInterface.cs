// Stand-in for the oscilloscope host's waveform access (beltara.apps.dso.proxies), which can't be had.
using beltara.api.tds.waveform;

namespace beltara.apps.dso.proxies
{
    public interface WaveformAccessInterface
    {
        /// <summary>
        /// Copies the importer's StartPercent..StopPercent part of its source's record, at most
        /// maxElements samples, into the importer's Waveform.
        /// </summary>
        void importWaveformFor(ScopeWaveformImporter importer, int maxElements);
    }
}
