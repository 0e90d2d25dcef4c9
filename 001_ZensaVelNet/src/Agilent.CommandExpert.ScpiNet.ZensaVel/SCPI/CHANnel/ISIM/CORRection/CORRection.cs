/*
 * Wraps the SCPI node found at "CHANnel:ISIM:CORRection" so that callers can set and read a
 * per-channel percent value through typed methods. The constructor resolves the node once into
 * _behavior, and every member works through it. Command overloads invoke syntax 0 and Query
 * overloads invoke syntax 1. The two timeout properties act on those same two syntaxes.
 */
using System;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.ISIM.CORRection {
    public class CORRectionClass
    {
        /// <summary>
        /// Assigned only in the constructor, and stays null if the lookup throws
        /// NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;

        internal CORRectionClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh)
        {
            // The caught exception is dropped, so construction succeeds and the failure shows up
            // on the first member used.
            try {
                _behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior)
                   rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("CHANnel:ISIM:CORRection")).Resource;
            } catch (NullReferenceException) {}
        }

        public virtual System.Int32 CommandTimeout {
            get { return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout; }
            set { ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value; }
        }

        public virtual System.Int32 QueryTimeout {
            get { return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout; }
            set { ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value; }
        }

        public virtual void Command(System.UInt32 CHANnel_N_, System.Double percent) {
            object[] parameterArray = { CHANnel_N_, percent };
            _behavior.Invoke(0, parameterArray);
        }

        public virtual void Command(System.UInt32 CHANnel_N_, System.Double percent, string percentUnits) {
            // The value and its unit string travel together as one UnitaryValue, in place of the
            // bare double sent by the two-argument form.
            object[] parameterArray = { CHANnel_N_, new Keysight.CommandExpert.DataModel.UnitaryValue(percent, percentUnits) };
            _behavior.Invoke(0, parameterArray);
        }

        public virtual void Command(System.UInt32 CHANnel_N_, System.String percent) {
            object[] parameterArray = { CHANnel_N_, percent };
            _behavior.Invoke(0, parameterArray);
        }

        /// <summary>
        /// The Int32 twins box the channel as int, so a value such as -1 reaches Invoke unchanged;
        /// no range check is made here.
        /// </summary>
        public virtual void Command(System.Int32 CHANnel_N_, System.Double percent) {
            object[] parameterArray = { CHANnel_N_, percent };
            _behavior.Invoke(0, parameterArray);
        }

        public virtual void Command(System.Int32 CHANnel_N_, System.Double percent, string percentUnits) {
            object[] parameterArray = { CHANnel_N_, new Keysight.CommandExpert.DataModel.UnitaryValue(percent, percentUnits) };
            _behavior.Invoke(0, parameterArray);
        }

        public virtual void Command(System.Int32 CHANnel_N_, System.String percent) {
            object[] parameterArray = { CHANnel_N_, percent };
            _behavior.Invoke(0, parameterArray);
        }

        public virtual void Query(System.UInt32 CHANnel_N_, out System.Double percent) {
            object[] parameterArray = { CHANnel_N_ };
            object[] retVal = _behavior.Invoke(1, parameterArray);
            // Unboxing throws InvalidCastException unless the first returned element is exactly a
            // boxed double.
            percent = (System.Double)retVal[0];
        }

        public virtual void Query(System.Int32 CHANnel_N_, out System.Double percent) {
            object[] parameterArray = { CHANnel_N_ };
            object[] retVal = _behavior.Invoke(1, parameterArray);
            percent = (System.Double)retVal[0];
        }
    }

}
