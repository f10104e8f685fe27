using System;
using System.Collections;

namespace Zalrotor.Scope.Applications.PWR.meas
{
    /// <summary>
    /// Base of the power measurement algorithms. Each algorithm registers itself in its parent
    /// measurement under its Name, where ResultController looks it up.
    /// </summary>
    public abstract class PWRAlgorithm
    {
        /// <summary>The key under which the algorithm is registered.</summary>
        public abstract String Name { get; }

        /// <summary>What the algorithm produced; null until it has produced something.</summary>
        public virtual Object Result { get; protected set; }

        protected PWRAlgorithm(beltara.dso.meas.AbstractMeasurement aParent)
        {
            aParent.addAlgorithm(Name, this);
        }

        /// <summary>Names of the remotely readable properties; none by default.</summary>
        public virtual ArrayList submitPropertyNames()
        {
            return new ArrayList();
        }
    }
}
