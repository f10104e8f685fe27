// Stand-in for the oscilloscope host's remote-programming interface (beltara.util), which can't be had.
using System.Collections;

namespace beltara.util
{
    public interface Programmable
    {
        ArrayList submitPropertyNames();
    }
}
