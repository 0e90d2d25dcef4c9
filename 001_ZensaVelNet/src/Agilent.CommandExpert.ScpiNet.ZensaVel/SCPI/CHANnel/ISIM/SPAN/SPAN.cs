/*
 * Wraps the SCPI node "CHANnel:ISIM:SPAN" to set and read a per-channel maximum time span. The
 * constructor resolves the node once. Command overloads pass the channel and value through syntax
 * 0, and Query overloads pass only the channel through syntax 1 and unbox the reply as a double.
 * The value can be given as a bare double, as a double with a unit string, or as text, and the
 * channel as Int32 or UInt32, giving six setters.
 */
using System;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.ISIM.SPAN {
    public class SPANClass
    {
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;

        internal SPANClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh)
        {
            // If the lookup throws NullReferenceException, the exception is caught silently and
            // _behavior remains null.
            try {
                _behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior)
                   rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("CHANnel:ISIM:SPAN")).Resource;
            } catch (NullReferenceException) {}
        }

        /// <summary>
        /// Index 0 here matches the first argument that Command hands to Invoke.
        /// </summary>
        public virtual System.Int32 CommandTimeout {
            get { return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout; }
            set { ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value; }
        }

        public virtual System.Int32 QueryTimeout {
            get { return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout; }
            set { ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value; }
        }

        public virtual void Command(System.UInt32 CHANnel_N_, System.Double max_time_span) {
            object[] parameterArray = { CHANnel_N_, max_time_span };
            _behavior.Invoke(0, parameterArray);
        }

        public virtual void Command(System.UInt32 CHANnel_N_, System.Double max_time_span, string max_time_spanUnits) {
            // For example, Command(1u, 5.0, "ms") sends 1u and a UnitaryValue holding 5.0 with
            // "ms", not a plain double.
            object[] parameterArray = { CHANnel_N_, new Keysight.CommandExpert.DataModel.UnitaryValue(max_time_span, max_time_spanUnits) };
            _behavior.Invoke(0, parameterArray);
        }

        /// <summary>
        /// The text overload passes the string uninterpreted, so no numeric parsing or unit
        /// handling happens in this class.
        /// </summary>
        public virtual void Command(System.UInt32 CHANnel_N_, System.String max_time_span) {
            object[] parameterArray = { CHANnel_N_, max_time_span };
            _behavior.Invoke(0, parameterArray);
        }

        public virtual void Command(System.Int32 CHANnel_N_, System.Double max_time_span) {
            object[] parameterArray = { CHANnel_N_, max_time_span };
            _behavior.Invoke(0, parameterArray);
        }

        public virtual void Command(System.Int32 CHANnel_N_, System.Double max_time_span, string max_time_spanUnits) {
            object[] parameterArray = { CHANnel_N_, new Keysight.CommandExpert.DataModel.UnitaryValue(max_time_span, max_time_spanUnits) };
            _behavior.Invoke(0, parameterArray);
        }

        public virtual void Command(System.Int32 CHANnel_N_, System.String max_time_span) {
            object[] parameterArray = { CHANnel_N_, max_time_span };
            _behavior.Invoke(0, parameterArray);
        }

        public virtual void Query(System.UInt32 CHANnel_N_, out System.Double max_time_span) {
            object[] parameterArray = { CHANnel_N_ };
            object[] retVal = _behavior.Invoke(1, parameterArray);
            // Unboxing succeeds only for a boxed double; a null or any other type in the first
            // slot throws.
            max_time_span = (System.Double)retVal[0];
        }

        public virtual void Query(System.Int32 CHANnel_N_, out System.Double max_time_span) {
            object[] parameterArray = { CHANnel_N_ };
            object[] retVal = _behavior.Invoke(1, parameterArray);
            max_time_span = (System.Double)retVal[0];
        }
    }

}
