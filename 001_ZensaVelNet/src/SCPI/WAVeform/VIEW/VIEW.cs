/*
 * Exposes WAVeform:VIEW as both a setting command and a query. The behavior is resolved once in
 * the constructor, and it holds two syntaxes: index 0 for the command and index 1 for the query.
 * CommandTimeout and Command use index 0, while QueryTimeout and Query use index 1, so each
 * timeout affects only its own half.
 */
using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using HierarchyPath = Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.VIEW
{
    /// <summary>
    /// Class VIEW providing external access to SCPI command WAVeform:VIEW
    /// </summary>
    public class VIEWClass
    {
        /// <summary>
        /// Stays null if the constructor's lookup fails, after which every member throws
        /// NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;

        internal VIEWClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh)
        {
            try
            {
                // A null rh or null node is swallowed by the empty catch. A Resource that is not
                // an IBehavior throws InvalidCastException, which escapes.
                _behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode((string)"SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath((string)"WAVeform:VIEW")).Resource);
            }
            catch (System.NullReferenceException)
            {
            }
        }

        /// <summary>get/set CommandTimeout [ms], default = 2000 ms</summary>
        public virtual int CommandTimeout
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

        /// <summary>get/set QueryTimeout [ms], default = 2000 ms</summary>
        public virtual int QueryTimeout
        {
            get
            {
                // Index 1 must match the Invoke(1, ...) in Query; with index 0 this timeout would
                // govern the command instead.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set
            {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }

        /// <summary>
        /// Execute command WAVeform:VIEW.
        /// <para>Syntax:[:WAVeform]:VIEW main | window</para>
        /// </summary>
        /// <param name="view">string</param>
        public virtual void Command(String view)
        {
            // The view string is passed through unchanged, for example "main" or "window" per the
            // syntax above; this method does not check it.
            object[] a = new object[] { view };
            _behavior.Invoke(0, a);
        }

        /// <summary>
        /// Execute query WAVeform:VIEW.
        /// <para>Syntax:[:WAVeform]:VIEW?</para>
        /// </summary>
        /// <param name="view">string</param>
        public virtual void Query(out String view)
        {
            object[] a = new object[0];
            object[] r = _behavior.Invoke(1, a);
            // A reply that is not a string throws InvalidCastException.
            view = (String)r[0];
        }

    }
}
