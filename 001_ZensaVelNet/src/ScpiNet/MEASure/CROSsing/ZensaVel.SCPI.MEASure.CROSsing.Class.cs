/*
 * Wraps the MEASure:CROSsing node, which has three syntax entries. Index 0 sends a measurement
 * command for two sources, index 1 is a query that returns the crossing value together with an int
 * result state, and index 2 is a query that returns the crossing value alone. Each query has four
 * overloads that differ only in which source is typed object and may be null or DBNull.Value. All
 * of them send a two-element array in source1, source2 order, and the three timeout properties map
 * one-to-one onto the three entries.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.CROSsing {
    using System.Runtime.InteropServices;
    
    
    ///Measures the crossing time between two analog waveforms or two digital waveforms.<para /> For the analog measurement, the threshold crossing is defined by the default 0 V voltage threshold or as set by the :VERTical: OFFSet command for each of the input waveforms. The limiting wave is defined by the waveform that most restrictively limits the measurement. <para /> For the digital measurement, the threshold crossing is the WHEN :VERTical:RANGe condition defined by the MEASure:VERTical:LOGic command. The limiting wave is defined by the waveform that most restrictively limits the measurement.
    public class CROSsingClass {
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        internal CROSsingClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // If this lookup throws NullReferenceException, the exception is swallowed, so
                // _behavior stays null and every member below throws when used.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:CROSsing")).Resource));
            }
            catch (System.NullReferenceException) {
            }
        }
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        /// <summary>
        /// This is the Timeout of syntax entry 1, the entry that every QuerySendValidOn overload
        /// passes to Invoke.
        /// </summary>
        public virtual int QuerySendValidOnTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        /// <summary>
        /// This is the Timeout of syntax entry 2, which all four QuerySendValidOff overloads share.
        /// </summary>
        public virtual int QuerySendValidOffTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[2])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[2])).Timeout = value;
            }
        }
        /// <summary>Measures the crossing time.</summary>
        /// <remarks>Supports multiple overloads with optional arguments.</remarks>
        public virtual void Command(string source1, string source2) {
            object[] inArgs = new object[] {
                    source1,
                    source2};
            // The Invoke result is discarded here; values come back only through the query
            // methods.
            this._behavior.Invoke(0, inArgs);
        }
        public virtual void QuerySendValidOn(string source1, string source2, out double crossing, out int result_state) {
            object[] inArgs = new object[] {
                    source1,
                    source2};
            object[] outArgs = this._behavior.Invoke(1, inArgs);
            // A reply array shorter than two entries throws IndexOutOfRangeException. A null entry
            // or an entry of another boxed type throws NullReferenceException or
            // InvalidCastException before the method returns.
            crossing = ((double)(outArgs[0]));
            result_state = ((int)(outArgs[1]));
        }
        /// <summary>
        /// This overload is used when source2 has a static type other than string.
        /// QuerySendValidOn(s, DBNull.Value, out c, out r) sends {s, null} to Invoke(1).
        /// </summary>
        public virtual void QuerySendValidOn(string source1, [Optional] [DefaultParameterValue(null)] object source2, out double crossing, out int result_state) {
            object source2Arg = source2;
            if ((source2 == System.DBNull.Value)) {
                source2Arg = null;
            }
            object[] inArgs = new object[] {
                    source1,
                    source2Arg};
            object[] outArgs = this._behavior.Invoke(1, inArgs);
            crossing = ((double)(outArgs[0]));
            result_state = ((int)(outArgs[1]));
        }
        /// <summary>
        /// This mirrors the previous overload with source1 as the object slot. DBNull.Value there
        /// becomes null, while source2 is passed as given.
        /// </summary>
        public virtual void QuerySendValidOn([Optional] [DefaultParameterValue(null)] object source1, string source2, out double crossing, out int result_state) {
            object source1Arg = source1;
            if ((source1 == System.DBNull.Value)) {
                source1Arg = null;
            }
            object[] inArgs = new object[] {
                    source1Arg,
                    source2};
            object[] outArgs = this._behavior.Invoke(1, inArgs);
            crossing = ((double)(outArgs[0]));
            result_state = ((int)(outArgs[1]));
        }
        /// <summary>
        /// Both sources are objects here, so QuerySendValidOn(DBNull.Value, DBNull.Value, out c,
        /// out r) sends {null, null}.
        /// </summary>
        public virtual void QuerySendValidOn([Optional] [DefaultParameterValue(null)] object source1, [Optional] [DefaultParameterValue(null)] object source2, out double crossing, out int result_state) {
            object source1Arg = source1;
            if ((source1 == System.DBNull.Value)) {
                source1Arg = null;
            }
            object source2Arg = source2;
            if ((source2 == System.DBNull.Value)) {
                source2Arg = null;
            }
            object[] inArgs = new object[] {
                    source1Arg,
                    source2Arg};
            object[] outArgs = this._behavior.Invoke(1, inArgs);
            crossing = ((double)(outArgs[0]));
            result_state = ((int)(outArgs[1]));
        }
        /// <summary>
        /// Uses the same two-slot layout as QuerySendValidOn but routes to syntax entry 2. Only
        /// outArgs[0] is read, so any further reply entries are ignored.
        /// </summary>
        public virtual void QuerySendValidOff(string source1, string source2, out double crossing) {
            object[] inArgs = new object[] {
                    source1,
                    source2};
            object[] outArgs = this._behavior.Invoke(2, inArgs);
            crossing = ((double)(outArgs[0]));
        }
        /// <summary>
        /// DBNull.Value in source2 becomes null before the array is built, so QuerySendValidOff(s,
        /// DBNull.Value, out c) sends {s, null} to Invoke(2).
        /// </summary>
        public virtual void QuerySendValidOff(string source1, [Optional] [DefaultParameterValue(null)] object source2, out double crossing) {
            object source2Arg = source2;
            if ((source2 == System.DBNull.Value)) {
                source2Arg = null;
            }
            object[] inArgs = new object[] {
                    source1,
                    source2Arg};
            object[] outArgs = this._behavior.Invoke(2, inArgs);
            crossing = ((double)(outArgs[0]));
        }
        /// <summary>
        /// Here source1 is the object slot, so QuerySendValidOff(DBNull.Value, s, out c) sends
        /// {null, s}.
        /// </summary>
        public virtual void QuerySendValidOff([Optional] [DefaultParameterValue(null)] object source1, string source2, out double crossing) {
            object source1Arg = source1;
            if ((source1 == System.DBNull.Value)) {
                source1Arg = null;
            }
            object[] inArgs = new object[] {
                    source1Arg,
                    source2};
            object[] outArgs = this._behavior.Invoke(2, inArgs);
            crossing = ((double)(outArgs[0]));
        }
        /// <summary>
        /// Either source may be null or DBNull.Value, and the array still keeps two entries, with
        /// null in the skipped positions.
        /// </summary>
        public virtual void QuerySendValidOff([Optional] [DefaultParameterValue(null)] object source1, [Optional] [DefaultParameterValue(null)] object source2, out double crossing) {
            object source1Arg = source1;
            if ((source1 == System.DBNull.Value)) {
                source1Arg = null;
            }
            object source2Arg = source2;
            if ((source2 == System.DBNull.Value)) {
                source2Arg = null;
            }
            object[] inArgs = new object[] {
                    source1Arg,
                    source2Arg};
            object[] outArgs = this._behavior.Invoke(2, inArgs);
            // Unboxes to double, so a null reply throws NullReferenceException and a reply boxed
            // as another type throws InvalidCastException.
            crossing = ((double)(outArgs[0]));
        }
    }
}
