// Stand-in for the oscilloscope host's measurement base class (beltara.dso.meas), which can't be had:
// it only holds the measurement's algorithms by name.
using System.Collections;

namespace beltara.dso.meas
{
    public abstract class AbstractMeasurement
    {
        private readonly Hashtable algorithms = new Hashtable();

        public virtual void addAlgorithm(string name, object algorithm)
        {
            algorithms[name] = algorithm;
        }

        /// <summary>The algorithm registered under the name; null when there is none.</summary>
        public virtual object getAlgorithm(string name)
        {
            return algorithms[name];
        }
    }
}
