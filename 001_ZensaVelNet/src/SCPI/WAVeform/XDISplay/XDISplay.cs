/*
 * Exposes the WAVeform:XDISplay query, which returns one NR3 real number. The behavior is resolved
 * once in the constructor. QueryTimeout and Query both use its single syntax at index 0.
 */
using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using HierarchyPath = Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.XDISplay
{
    /// <summary>
    /// Class XDISplay providing external access to SCPI command WAVeform:XDISplay
    /// </summary>
    public class XDISplayClass
    {
        /// <summary>
        /// Null if the lookup fails, so later members throw NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;

        internal XDISplayClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh)
        {
            try
            {
                // A null rh or null node is swallowed. A Resource of another type throws
                // InvalidCastException, which escapes.
                _behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode((string)"SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath((string)"WAVeform:XDISplay")).Resource);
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
        /// Execute query WAVeform:XDISplay.
        /// <para>Syntax:[:WAVeform]:XDISplay?</para>
        /// </summary>
        /// <param name="value">NR3</param>
        public virtual void Query(out double value)
        {
            // The empty array means the query takes no parameters.
            object[] a = new object[0];
            object[] r = _behavior.Invoke(0, a);
            // Unboxing needs a boxed double exactly: a boxed float, int or string reply throws
            // InvalidCastException rather than converting.
            value = (double)r[0];
        }

    }
}
