/*
 * Exposes the SCPI node at MEASure:TVOLt as one set command and two queries, all routed through
 * the behavior the constructor looks up. Every overload builds a three-slot array in the fixed
 * order voltage, occurrence, source and hands it to Invoke with a syntax index: 0 for Command, 1
 * for QuerySendValidOn and 2 for QuerySendValidOff. These are the same indexes the three timeout
 * properties read and write. The overloads differ only in how each slot is typed: voltage as a
 * double, a double with units, or a string; occurrence as an int or a string; source as a string
 * or an optional object. QuerySendValidOn reads two return values, QuerySendValidOff one.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.TVOLt {
    using System;
    using System.Runtime.InteropServices;
    
    
    public class TVOLtClass {
        
        /// <summary>
        /// Set once in the constructor and read by every member below. It is null if the lookup
        /// threw, after which any member access throws NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal TVOLtClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // A null rh, or a null node returned by GetNode, raises NullReferenceException on
                // this line; the catch discards it, so the object is still constructed.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:TVOLt")).Resource));
            }
            catch (System.NullReferenceException) {
            }
        }
        
        /// <summary>
        /// Edits the timeout held by syntax 0, the index that all twelve Command overloads pass to
        /// Invoke.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Backed by syntax 1, the index every QuerySendValidOn overload passes to Invoke.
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
        /// Backed by syntax 2, which every QuerySendValidOff overload uses. The interface cast
        /// throws InvalidCastException if that entry does not implement IScpiBehaviorDescription.
        /// </summary>
        public virtual int QuerySendValidOffTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[2])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[2])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Base form: voltage goes in as a boxed double, occurrence as a boxed int and source as
        /// given, in the slot order every overload keeps. A null source string is passed on as
        /// null.
        /// </summary>
        public virtual void Command(double voltage, int occurrence, string source) {
            object[] _parameterValues = new object[] {
                    voltage,
                    occurrence,
                    source};
            this._behavior.Invoke(0, _parameterValues);
        }
        
        /// <summary>
        /// Optional source for callers that omit it, in which case C# supplies null. A call such as
        /// Command(1.0, 2, null) resolves to the string form above instead, because string is the
        /// more specific type; both send the same array.
        /// </summary>
        public virtual void Command(double voltage, int occurrence, [Optional] [DefaultParameterValue(null)] object source) {
            object __source = source;
            // Reference comparison with the DBNull singleton, so only DBNull.Value itself is
            // replaced. Any other object, string or not, goes into the array unchanged.
            if ((source == System.DBNull.Value)) {
                __source = null;
            }
            object[] _parameterValues = new object[] {
                    voltage,
                    occurrence,
                    __source};
            this._behavior.Invoke(0, _parameterValues);
        }
        
        /// <summary>
        /// Occurrence as text: slot 1 holds the string exactly as given, with no conversion to a
        /// number, where the int forms hold a boxed int.
        /// </summary>
        public virtual void Command(double voltage, string occurrence, string source) {
            object[] _parameterValues = new object[] {
                    voltage,
                    occurrence,
                    source};
            this._behavior.Invoke(0, _parameterValues);
        }
        
        /// <summary>
        /// Text occurrence with an optional source. Command(1.0, "2") resolves here and sends [1.0,
        /// "2", null].
        /// </summary>
        public virtual void Command(double voltage, string occurrence, [Optional] [DefaultParameterValue(null)] object source) {
            object __source = source;
            if ((source == System.DBNull.Value)) {
                __source = null;
            }
            object[] _parameterValues = new object[] {
                    voltage,
                    occurrence,
                    __source};
            this._behavior.Invoke(0, _parameterValues);
        }
        
        /// <summary>
        /// voltage and voltageUnits fold into one UnitaryValue in slot 0, so four arguments still
        /// make a three-element array. For example, (0.5, units, 2, source) becomes
        /// [UnitaryValue(0.5, units), 2, source].
        /// </summary>
        public virtual void Command(double voltage, string voltageUnits, int occurrence, string source) {
            object[] _parameterValues = new object[] {
                    new Keysight.CommandExpert.DataModel.UnitaryValue(voltage, voltageUnits),
                    occurrence,
                    source};
            this._behavior.Invoke(0, _parameterValues);
        }
        
        /// <summary>
        /// Unit-bearing voltage with an optional source. The DBNull check runs first, then the
        /// UnitaryValue is built while the array is filled.
        /// </summary>
        public virtual void Command(double voltage, string voltageUnits, int occurrence, [Optional] [DefaultParameterValue(null)] object source) {
            object __source = source;
            if ((source == System.DBNull.Value)) {
                __source = null;
            }
            object[] _parameterValues = new object[] {
                    new Keysight.CommandExpert.DataModel.UnitaryValue(voltage, voltageUnits),
                    occurrence,
                    __source};
            this._behavior.Invoke(0, _parameterValues);
        }
        
        /// <summary>
        /// Unit-bearing voltage with a text occurrence. The units string is consumed by the
        /// UnitaryValue and never gets its own slot.
        /// </summary>
        public virtual void Command(double voltage, string voltageUnits, string occurrence, string source) {
            object[] _parameterValues = new object[] {
                    new Keysight.CommandExpert.DataModel.UnitaryValue(voltage, voltageUnits),
                    occurrence,
                    source};
            this._behavior.Invoke(0, _parameterValues);
        }
        
        /// <summary>
        /// Unit-bearing voltage, text occurrence and optional source. With source omitted, the
        /// array is [UnitaryValue, occurrence, null].
        /// </summary>
        public virtual void Command(double voltage, string voltageUnits, string occurrence, [Optional] [DefaultParameterValue(null)] object source) {
            object __source = source;
            if ((source == System.DBNull.Value)) {
                __source = null;
            }
            object[] _parameterValues = new object[] {
                    new Keysight.CommandExpert.DataModel.UnitaryValue(voltage, voltageUnits),
                    occurrence,
                    __source};
            this._behavior.Invoke(0, _parameterValues);
        }
        
        /// <summary>
        /// Voltage as text goes into slot 0 exactly as given; nothing here parses or checks it
        /// before Invoke receives it.
        /// </summary>
        public virtual void Command(string voltage, int occurrence, string source) {
            object[] _parameterValues = new object[] {
                    voltage,
                    occurrence,
                    source};
            this._behavior.Invoke(0, _parameterValues);
        }
        
        /// <summary>
        /// Text voltage, int occurrence and optional source. Command("1", 2) resolves here and
        /// sends ["1", 2, null].
        /// </summary>
        public virtual void Command(string voltage, int occurrence, [Optional] [DefaultParameterValue(null)] object source) {
            object __source = source;
            if ((source == System.DBNull.Value)) {
                __source = null;
            }
            object[] _parameterValues = new object[] {
                    voltage,
                    occurrence,
                    __source};
            this._behavior.Invoke(0, _parameterValues);
        }
        
        /// <summary>
        /// Every argument is a string and is stored unchanged. An explicit null for source selects
        /// this form over the object one that follows.
        /// </summary>
        public virtual void Command(string voltage, string occurrence, string source) {
            object[] _parameterValues = new object[] {
                    voltage,
                    occurrence,
                    source};
            this._behavior.Invoke(0, _parameterValues);
        }
        
        /// <summary>
        /// Text voltage and occurrence with an optional source. Only DBNull.Value is altered before
        /// the array is built.
        /// </summary>
        public virtual void Command(string voltage, string occurrence, [Optional] [DefaultParameterValue(null)] object source) {
            object __source = source;
            if ((source == System.DBNull.Value)) {
                __source = null;
            }
            object[] _parameterValues = new object[] {
                    voltage,
                    occurrence,
                    __source};
            this._behavior.Invoke(0, _parameterValues);
        }
        
        /// <summary>
        /// Sends the same three slots as Command, but through syntax 1. It then reads two results:
        /// element 0 unboxed as a double into time, and element 1 unboxed as an int into
        /// result_state. A boxed value of another type, such as a long in element 1, throws
        /// InvalidCastException rather than converting.
        /// </summary>
        public virtual void QuerySendValidOn(double voltage, int occurrence, string source, out double time, out int result_state) {
            object[] _parameterValues = new object[] {
                    voltage,
                    occurrence,
                    source};
            object[] _returnValues = this._behavior.Invoke(1, _parameterValues);
            // If Invoke throws, neither out value is assigned and the exception propagates to the
            // caller.
            time = ((double)(_returnValues[0]));
            result_state = ((int)(_returnValues[1]));
        }
        
        /// <summary>
        /// Optional-source variant: DBNull.Value or an omitted source is sent as null. The two
        /// results are read exactly as in the form above.
        /// </summary>
        public virtual void QuerySendValidOn(double voltage, int occurrence, [Optional] [DefaultParameterValue(null)] object source, out double time, out int result_state) {
            object __source = source;
            if ((source == System.DBNull.Value)) {
                __source = null;
            }
            object[] _parameterValues = new object[] {
                    voltage,
                    occurrence,
                    __source};
            object[] _returnValues = this._behavior.Invoke(1, _parameterValues);
            time = ((double)(_returnValues[0]));
            result_state = ((int)(_returnValues[1]));
        }
        
        /// <summary>
        /// Text occurrence. The results at indexes 0 and 1 are read the same way in all twelve
        /// QuerySendValidOn overloads.
        /// </summary>
        public virtual void QuerySendValidOn(double voltage, string occurrence, string source, out double time, out int result_state) {
            object[] _parameterValues = new object[] {
                    voltage,
                    occurrence,
                    source};
            object[] _returnValues = this._behavior.Invoke(1, _parameterValues);
            time = ((double)(_returnValues[0]));
            result_state = ((int)(_returnValues[1]));
        }
        
        /// <summary>
        /// Text occurrence with an optional source, mapped from DBNull.Value to null before the
        /// array is built.
        /// </summary>
        public virtual void QuerySendValidOn(double voltage, string occurrence, [Optional] [DefaultParameterValue(null)] object source, out double time, out int result_state) {
            object __source = source;
            if ((source == System.DBNull.Value)) {
                __source = null;
            }
            object[] _parameterValues = new object[] {
                    voltage,
                    occurrence,
                    __source};
            object[] _returnValues = this._behavior.Invoke(1, _parameterValues);
            time = ((double)(_returnValues[0]));
            result_state = ((int)(_returnValues[1]));
        }
        
        /// <summary>
        /// The UnitaryValue fills slot 0, so syntax 1 receives three parameters even though the
        /// caller passes four inputs and two outs.
        /// </summary>
        public virtual void QuerySendValidOn(double voltage, string voltageUnits, int occurrence, string source, out double time, out int result_state) {
            object[] _parameterValues = new object[] {
                    new Keysight.CommandExpert.DataModel.UnitaryValue(voltage, voltageUnits),
                    occurrence,
                    source};
            object[] _returnValues = this._behavior.Invoke(1, _parameterValues);
            time = ((double)(_returnValues[0]));
            result_state = ((int)(_returnValues[1]));
        }
        
        /// <summary>
        /// Unit-bearing voltage, int occurrence and optional source. The source is normalized
        /// before the UnitaryValue is built.
        /// </summary>
        public virtual void QuerySendValidOn(double voltage, string voltageUnits, int occurrence, [Optional] [DefaultParameterValue(null)] object source, out double time, out int result_state) {
            object __source = source;
            if ((source == System.DBNull.Value)) {
                __source = null;
            }
            object[] _parameterValues = new object[] {
                    new Keysight.CommandExpert.DataModel.UnitaryValue(voltage, voltageUnits),
                    occurrence,
                    __source};
            object[] _returnValues = this._behavior.Invoke(1, _parameterValues);
            time = ((double)(_returnValues[0]));
            result_state = ((int)(_returnValues[1]));
        }
        
        /// <summary>
        /// Unit-bearing voltage with a text occurrence; result handling is unchanged from the other
        /// query forms.
        /// </summary>
        public virtual void QuerySendValidOn(double voltage, string voltageUnits, string occurrence, string source, out double time, out int result_state) {
            object[] _parameterValues = new object[] {
                    new Keysight.CommandExpert.DataModel.UnitaryValue(voltage, voltageUnits),
                    occurrence,
                    source};
            object[] _returnValues = this._behavior.Invoke(1, _parameterValues);
            time = ((double)(_returnValues[0]));
            result_state = ((int)(_returnValues[1]));
        }
        
        /// <summary>
        /// Unit-bearing voltage, text occurrence and optional source. An omitted source gives
        /// [UnitaryValue, occurrence, null].
        /// </summary>
        public virtual void QuerySendValidOn(double voltage, string voltageUnits, string occurrence, [Optional] [DefaultParameterValue(null)] object source, out double time, out int result_state) {
            object __source = source;
            if ((source == System.DBNull.Value)) {
                __source = null;
            }
            object[] _parameterValues = new object[] {
                    new Keysight.CommandExpert.DataModel.UnitaryValue(voltage, voltageUnits),
                    occurrence,
                    __source};
            object[] _returnValues = this._behavior.Invoke(1, _parameterValues);
            time = ((double)(_returnValues[0]));
            result_state = ((int)(_returnValues[1]));
        }
        
        /// <summary>
        /// Text voltage and int occurrence; slot 0 carries the string as given.
        /// </summary>
        public virtual void QuerySendValidOn(string voltage, int occurrence, string source, out double time, out int result_state) {
            object[] _parameterValues = new object[] {
                    voltage,
                    occurrence,
                    source};
            object[] _returnValues = this._behavior.Invoke(1, _parameterValues);
            time = ((double)(_returnValues[0]));
            result_state = ((int)(_returnValues[1]));
        }
        
        /// <summary>
        /// Text voltage, int occurrence and optional source, normalized from DBNull.Value to null.
        /// </summary>
        public virtual void QuerySendValidOn(string voltage, int occurrence, [Optional] [DefaultParameterValue(null)] object source, out double time, out int result_state) {
            object __source = source;
            if ((source == System.DBNull.Value)) {
                __source = null;
            }
            object[] _parameterValues = new object[] {
                    voltage,
                    occurrence,
                    __source};
            object[] _returnValues = this._behavior.Invoke(1, _parameterValues);
            time = ((double)(_returnValues[0]));
            result_state = ((int)(_returnValues[1]));
        }
        
        /// <summary>
        /// All-string inputs, passed straight through to syntax 1 in slot order.
        /// </summary>
        public virtual void QuerySendValidOn(string voltage, string occurrence, string source, out double time, out int result_state) {
            object[] _parameterValues = new object[] {
                    voltage,
                    occurrence,
                    source};
            object[] _returnValues = this._behavior.Invoke(1, _parameterValues);
            time = ((double)(_returnValues[0]));
            result_state = ((int)(_returnValues[1]));
        }
        
        /// <summary>
        /// All-text inputs with an optional source; an omitted source is sent as null.
        /// </summary>
        public virtual void QuerySendValidOn(string voltage, string occurrence, [Optional] [DefaultParameterValue(null)] object source, out double time, out int result_state) {
            object __source = source;
            if ((source == System.DBNull.Value)) {
                __source = null;
            }
            object[] _parameterValues = new object[] {
                    voltage,
                    occurrence,
                    __source};
            object[] _returnValues = this._behavior.Invoke(1, _parameterValues);
            time = ((double)(_returnValues[0]));
            result_state = ((int)(_returnValues[1]));
        }
        
        /// <summary>
        /// Invokes syntax 2 with the same three-slot array as the other methods, but reads only
        /// element 0, as time; any further return elements are not read. A result that is not a
        /// boxed double throws InvalidCastException.
        /// </summary>
        public virtual void QuerySendValidOff(double voltage, int occurrence, string source, out double time) {
            object[] _parameterValues = new object[] {
                    voltage,
                    occurrence,
                    source};
            object[] _returnValues = this._behavior.Invoke(2, _parameterValues);
            time = ((double)(_returnValues[0]));
        }
        
        /// <summary>
        /// Optional source before an out parameter: a positional call cannot skip it. Naming the
        /// out argument, as in QuerySendValidOff(1.0, 2, time: out t), lets source default to null.
        /// </summary>
        public virtual void QuerySendValidOff(double voltage, int occurrence, [Optional] [DefaultParameterValue(null)] object source, out double time) {
            object __source = source;
            if ((source == System.DBNull.Value)) {
                __source = null;
            }
            object[] _parameterValues = new object[] {
                    voltage,
                    occurrence,
                    __source};
            object[] _returnValues = this._behavior.Invoke(2, _parameterValues);
            time = ((double)(_returnValues[0]));
        }
        
        /// <summary>
        /// Text occurrence; only the time result is read, from element 0.
        /// </summary>
        public virtual void QuerySendValidOff(double voltage, string occurrence, string source, out double time) {
            object[] _parameterValues = new object[] {
                    voltage,
                    occurrence,
                    source};
            object[] _returnValues = this._behavior.Invoke(2, _parameterValues);
            time = ((double)(_returnValues[0]));
        }
        
        /// <summary>
        /// Text occurrence with an optional source; DBNull.Value is sent as null.
        /// </summary>
        public virtual void QuerySendValidOff(double voltage, string occurrence, [Optional] [DefaultParameterValue(null)] object source, out double time) {
            object __source = source;
            if ((source == System.DBNull.Value)) {
                __source = null;
            }
            object[] _parameterValues = new object[] {
                    voltage,
                    occurrence,
                    __source};
            object[] _returnValues = this._behavior.Invoke(2, _parameterValues);
            time = ((double)(_returnValues[0]));
        }
        
        /// <summary>
        /// The UnitaryValue in slot 0 keeps the array at three elements for syntax 2.
        /// </summary>
        public virtual void QuerySendValidOff(double voltage, string voltageUnits, int occurrence, string source, out double time) {
            object[] _parameterValues = new object[] {
                    new Keysight.CommandExpert.DataModel.UnitaryValue(voltage, voltageUnits),
                    occurrence,
                    source};
            object[] _returnValues = this._behavior.Invoke(2, _parameterValues);
            time = ((double)(_returnValues[0]));
        }
        
        /// <summary>
        /// Unit-bearing voltage, int occurrence and optional source mapped from DBNull.Value.
        /// </summary>
        public virtual void QuerySendValidOff(double voltage, string voltageUnits, int occurrence, [Optional] [DefaultParameterValue(null)] object source, out double time) {
            object __source = source;
            if ((source == System.DBNull.Value)) {
                __source = null;
            }
            object[] _parameterValues = new object[] {
                    new Keysight.CommandExpert.DataModel.UnitaryValue(voltage, voltageUnits),
                    occurrence,
                    __source};
            object[] _returnValues = this._behavior.Invoke(2, _parameterValues);
            time = ((double)(_returnValues[0]));
        }
        
        /// <summary>
        /// Unit-bearing voltage with a text occurrence, read back as a single double.
        /// </summary>
        public virtual void QuerySendValidOff(double voltage, string voltageUnits, string occurrence, string source, out double time) {
            object[] _parameterValues = new object[] {
                    new Keysight.CommandExpert.DataModel.UnitaryValue(voltage, voltageUnits),
                    occurrence,
                    source};
            object[] _returnValues = this._behavior.Invoke(2, _parameterValues);
            time = ((double)(_returnValues[0]));
        }
        
        /// <summary>
        /// Unit-bearing voltage, text occurrence and optional source; an omitted source becomes
        /// null in slot 2.
        /// </summary>
        public virtual void QuerySendValidOff(double voltage, string voltageUnits, string occurrence, [Optional] [DefaultParameterValue(null)] object source, out double time) {
            object __source = source;
            if ((source == System.DBNull.Value)) {
                __source = null;
            }
            object[] _parameterValues = new object[] {
                    new Keysight.CommandExpert.DataModel.UnitaryValue(voltage, voltageUnits),
                    occurrence,
                    __source};
            object[] _returnValues = this._behavior.Invoke(2, _parameterValues);
            time = ((double)(_returnValues[0]));
        }
        
        /// <summary>
        /// Text voltage and int occurrence; the values pass to syntax 2 unchanged.
        /// </summary>
        public virtual void QuerySendValidOff(string voltage, int occurrence, string source, out double time) {
            object[] _parameterValues = new object[] {
                    voltage,
                    occurrence,
                    source};
            object[] _returnValues = this._behavior.Invoke(2, _parameterValues);
            time = ((double)(_returnValues[0]));
        }
        
        /// <summary>
        /// Text voltage, int occurrence and optional source.
        /// </summary>
        public virtual void QuerySendValidOff(string voltage, int occurrence, [Optional] [DefaultParameterValue(null)] object source, out double time) {
            object __source = source;
            if ((source == System.DBNull.Value)) {
                __source = null;
            }
            object[] _parameterValues = new object[] {
                    voltage,
                    occurrence,
                    __source};
            object[] _returnValues = this._behavior.Invoke(2, _parameterValues);
            time = ((double)(_returnValues[0]));
        }
        
        /// <summary>
        /// All-string inputs, sent unchanged.
        /// </summary>
        public virtual void QuerySendValidOff(string voltage, string occurrence, string source, out double time) {
            object[] _parameterValues = new object[] {
                    voltage,
                    occurrence,
                    source};
            object[] _returnValues = this._behavior.Invoke(2, _parameterValues);
            time = ((double)(_returnValues[0]));
        }
        
        /// <summary>
        /// All-text inputs with an optional source. This twelfth and last QuerySendValidOff form
        /// sends [voltage, occurrence, null] when source is omitted.
        /// </summary>
        public virtual void QuerySendValidOff(string voltage, string occurrence, [Optional] [DefaultParameterValue(null)] object source, out double time) {
            object __source = source;
            if ((source == System.DBNull.Value)) {
                __source = null;
            }
            object[] _parameterValues = new object[] {
                    voltage,
                    occurrence,
                    __source};
            object[] _returnValues = this._behavior.Invoke(2, _parameterValues);
            time = ((double)(_returnValues[0]));
        }
    }
}
