/*
 * Exposes the WAVeform:XUNits query, returning a string. The behavior is looked up once in the
 * constructor. QueryTimeout and Query both work on syntax index 0 of that behavior.
 */
using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using HierarchyPath = Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.XUNits
{
    /// <summary>
    /// Class XUNits providing external access to SCPI command WAVeform:XUNits
    /// </summary>
    public class XUNitsClass
    {
        /// <summary>
        /// Left null when the lookup fails; members then throw NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;

        internal XUNitsClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh)
        {
            try
            {
                // A null rh or null node is swallowed. A Resource that is not an IBehavior throws
                // InvalidCastException, which escapes.
                _behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode((string)"SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath((string)"WAVeform:XUNits")).Resource);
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
        /// Execute query WAVeform:XUNits.
        /// <para>Syntax:[:WAVeform]:XUNits?</para>
        /// </summary>
        /// <param name="xunits">string</param>
        public virtual void Query(out String xunits)
        {
            object[] a = new object[0];
            // Syntax index 0, no arguments; r[0] carries the reply.
            object[] r = _behavior.Invoke(0, a);
            // A null reply stays null; a non-string reply throws InvalidCastException.
            xunits = (String)r[0];
        }

    }
}
