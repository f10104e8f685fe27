// Stand-in for the oscilloscope host's proxy registry (beltara.apps.dso.proxies), which can't be had:
// its waveform access proxy is the acquisition-memory stand-in.
namespace beltara.apps.dso.proxies
{
    public class ScopeProxyRegistry
    {
        private static readonly ScopeProxyRegistry registry = new ScopeProxyRegistry();
        private readonly WaveformAccessInterface waveformAccessProxy = new AcquisitionMemory();

        public static ScopeProxyRegistry Registry
        {
            get { return registry; }
        }

        public virtual WaveformAccessInterface WaveformAccessProxy
        {
            get { return waveformAccessProxy; }
        }
    }
}
