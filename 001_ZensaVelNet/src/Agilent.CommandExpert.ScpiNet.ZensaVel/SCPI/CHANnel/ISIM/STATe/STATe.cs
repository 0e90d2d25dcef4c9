/*
 * Wraps the SCPI node "CHANnel:ISIM:STATe" with a per-channel string setter on syntax 0 and a
 * string getter on syntax 1. All members go through _behavior, which the constructor fills from a
 * single tree lookup.
 */
using System;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.ISIM.STATe {
    public class STATeClass
    {
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;

        internal STATeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh)
        {
            // A NullReferenceException from GetNode or Resource is swallowed, so a failed lookup
            // is noticed only when a member is used later.
            try {
                _behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior)
                   rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("CHANnel:ISIM:STATe")).Resource;
            } catch (NullReferenceException) {}
        }

        public virtual System.Int32 CommandTimeout {
            get { return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout; }
            set { ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value; }
        }

        /// <summary>
        /// Adjusts the timeout of syntax 1, the syntax that both Query overloads invoke.
        /// </summary>
        public virtual System.Int32 QueryTimeout {
            get { return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout; }
            set { ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value; }
        }

        /// <summary>
        /// The state is taken only as text; no Boolean or numeric form is offered.
        /// </summary>
        public virtual void Command(System.UInt32 CHANnel_N_, System.String state) {
            object[] parameterArray = { CHANnel_N_, state };
            _behavior.Invoke(0, parameterArray);
        }

        public virtual void Command(System.Int32 CHANnel_N_, System.String state) {
            object[] parameterArray = { CHANnel_N_, state };
            _behavior.Invoke(0, parameterArray);
        }

        public virtual void Query(System.UInt32 CHANnel_N_, out System.String state) {
            object[] parameterArray = { CHANnel_N_ };
            object[] retVal = _behavior.Invoke(1, parameterArray);
            // A direct cast: a null passes through as null, while a non-string reply throws
            // InvalidCastException.
            state = (System.String)retVal[0];
        }

        public virtual void Query(System.Int32 CHANnel_N_, out System.String state) {
            object[] parameterArray = { CHANnel_N_ };
            object[] retVal = _behavior.Invoke(1, parameterArray);
            state = (System.String)retVal[0];
        }
    }

}
