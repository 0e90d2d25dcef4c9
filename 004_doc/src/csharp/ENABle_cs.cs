/*
 * Wraps the STATus:OPERation:ENABle node, which has both a write form and a read form. The
 * constructor resolves the behavior once. Command sends a single Int32 through syntax 0, and Query
 * reads one back through syntax 1. Each timeout property addresses the same syntax index as its
 * matching method.
 */
using System;

namespace Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.STATus.OPERation.ENABle
{
    public class ENABleClass
    {
        #region Fields
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior = null;
        #endregion //Fields 

        internal ENABleClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh)
        {
            try
            {
                _behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior)rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("STATus:OPERation:ENABle")).Resource;
            }
            catch (NullReferenceException)
            {
                // A null _behavior lets construction finish, but Command, Query and both timeouts
                // throw NullReferenceException afterwards.
                _behavior = null;
            }
        }

        #region Timeouts
        public virtual Int32 CommandTimeout
        {
            get
            {
                // Index 0 matches the index Command passes to Invoke.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout;
            }
            set
            {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value;
            }
        }
        public virtual Int32 QueryTimeout
        {
            get
            {
                // Index 1 matches Query, so setting this timeout leaves CommandTimeout unchanged,
                // and the reverse.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout;
            }
            set
            {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value;
            }
        }
        #endregion // Timeouts


        #region Methods

        public virtual void Command(Int32 enable_value)
        {
            // The value is boxed into a one-element parameter array; any result Invoke returns is
            // ignored.
            Object[] para = { enable_value };

            _behavior.Invoke(0, para);

        }

        public virtual void Query(out Int32 enable_value)
        {
            Object[] para = { };

            // The read form takes an empty parameter array and returns its value as the first
            // element.
            Object[] __RetVal = _behavior.Invoke(1, para);

            // Unboxing requires a boxed Int32, so another returned type throws
            // InvalidCastException.
            enable_value = (Int32)__RetVal[0];
        }

        #endregion // Methods 

    }
}
