/*
 * Wraps the STATus:OPERation:CONDition node as a query with no parameters that yields one Int32.
 * The node's behavior is resolved once in the constructor and shared by the timeout property and
 * Query.
 */
using System;

namespace Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.STATus.OPERation.CONDition
{
    public class CONDitionClass
    {
        #region Fields
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior = null;
        #endregion //Fields 

        internal CONDitionClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh)
        {
            try
            {
                _behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior)rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("STATus:OPERation:CONDition")).Resource;
            }
            catch (NullReferenceException)
            {
                // With _behavior left null, the object exists but every member that touches it
                // throws NullReferenceException.
                _behavior = null;
            }
        }

        #region Timeouts
        public virtual Int32 QueryTimeout
        {
            get
            {
                // Index 0 is the only syntax used here, and Query invokes that same index, so this
                // timeout governs that call.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout;
            }
            set
            {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value;
            }
        }
        #endregion // Timeouts


        #region Methods

        public virtual void Query(out Int32 condition)
        {
            Object[] para = { };

            Object[] __RetVal = _behavior.Invoke(0, para);

            // The unboxing cast succeeds only for a boxed Int32; any other element type raises
            // InvalidCastException.
            condition = (Int32)__RetVal[0];
        }

        #endregion // Methods 

    }
}
