// Stand-in for the oscilloscope host's remote-variable dispatcher (beltara.util), which can't be had:
// it keeps what registered for remote access and does no more.
using System.Collections;

namespace beltara.util
{
    public class RemoteVariableDispatcher
    {
        private static readonly RemoteVariableDispatcher dispatcher = new RemoteVariableDispatcher();
        private readonly ArrayList programmables = new ArrayList();

        public static RemoteVariableDispatcher Dispatcher
        {
            get { return dispatcher; }
        }

        /// <summary>What has registered for remote access.</summary>
        public virtual ArrayList Programmables
        {
            get { return programmables; }
        }

        public virtual void addProgrammable(Programmable aProgrammable)
        {
            programmables.Add(aProgrammable);
        }
    }
}
