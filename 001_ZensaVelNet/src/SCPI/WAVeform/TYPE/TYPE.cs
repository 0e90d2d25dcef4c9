/*
 * Exposes the instrument's WAVeform:TYPE query as a typed call. The constructor resolves the
 * behavior node once. QueryTimeout and Query both work through that stored behavior's only syntax,
 * index 0.
 */
using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using HierarchyPath = Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.TYPE
{
    /// <summary>
    /// Class TYPE providing external access to SCPI command WAVeform:TYPE
    /// </summary>
    public class TYPEClass
    {
        /// <summary>
        /// Stays null if the constructor's lookup fails, and then every member below throws
        /// NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;

        internal TYPEClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh)
        {
            try
            {
                // A null rh or a null node throws NullReferenceException, which the empty catch
                // swallows. A Resource that is not an IBehavior throws InvalidCastException, which
                // escapes.
                _behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode((string)"SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath((string)"WAVeform:TYPE")).Resource);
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
        /// Execute query WAVeform:TYPE.
        /// <para>Syntax:[:WAVeform]:TYPE?</para>
        /// </summary>
        /// <param name="type">string</param>
        public virtual void Query(out String type)
        {
            object[] a = new object[0];
            object[] r = _behavior.Invoke(0, a);
            // A null reply stays null; a reply that is not a string throws InvalidCastException.
            type = (String)r[0];
        }

    }
}
