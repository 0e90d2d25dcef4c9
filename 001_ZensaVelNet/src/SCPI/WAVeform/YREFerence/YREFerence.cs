/*
 * Exposes the WAVeform:YREFerence query, which returns an NR1 integer. The constructor resolves
 * the behavior once. QueryTimeout and Query both use its single syntax at index 0.
 */
using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using HierarchyPath = Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.YREFerence
{
    /// <summary>
    /// Class YREFerence providing external access to SCPI command WAVeform:YREFerence
    /// </summary>
    public class YREFerenceClass
    {
        /// <summary>
        /// Null if the lookup fails, so every member then throws NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;

        internal YREFerenceClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh)
        {
            try
            {
                // A null rh or null node is absorbed by the empty catch. A non-IBehavior Resource
                // throws InvalidCastException, which escapes.
                _behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode((string)"SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath((string)"WAVeform:YREFerence")).Resource);
            }
            catch (System.NullReferenceException)
            {
            }
        }

        /// <summary>get/set QueryTimeout [ms], default = 2000 ms</summary>
        public virtual int QueryTimeout
        {
            get
            {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set
            {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }

        /// <summary>
        /// Execute query WAVeform:YREFerence.
        /// <para>Syntax:[:WAVeform]:YREFerence?</para>
        /// </summary>
        /// <param name="yreference">NR1</param>
        public virtual void Query(out int yreference)
        {
            object[] a = new object[0];
            // Index 0 is the only syntax; the empty array means no parameters.
            object[] r = _behavior.Invoke(0, a);
            // Unboxing needs a boxed int exactly: a boxed long, double or string reply throws
            // InvalidCastException.
            yreference = (int)r[0];
        }

    }
}
