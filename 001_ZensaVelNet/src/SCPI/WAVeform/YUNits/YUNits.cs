/*
 * Exposes the WAVeform:YUNits query, returning a string. The behavior is looked up once in the
 * constructor. QueryTimeout and Query both work on syntax index 0.
 */
using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using HierarchyPath = Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.YUNits
{
    /// <summary>
    /// Class YUNits providing external access to SCPI command WAVeform:YUNits
    /// </summary>
    public class YUNitsClass
    {
        /// <summary>
        /// Stays null when the lookup fails; members then throw NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;

        internal YUNitsClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh)
        {
            try
            {
                // A null rh or null node is swallowed. A Resource that is not an IBehavior throws
                // InvalidCastException, which escapes.
                _behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode((string)"SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath((string)"WAVeform:YUNits")).Resource);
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
        /// Execute query WAVeform:YUNits.
        /// <para>Syntax:[:WAVeform]:YUNits?</para>
        /// </summary>
        /// <param name="yunits">string</param>
        public virtual void Query(out String yunits)
        {
            object[] a = new object[0];
            // Syntax index 0, no arguments; the reply arrives in r[0].
            object[] r = _behavior.Invoke(0, a);
            // A null reply stays null; a non-string reply throws InvalidCastException.
            yunits = (String)r[0];
        }

    }
}
