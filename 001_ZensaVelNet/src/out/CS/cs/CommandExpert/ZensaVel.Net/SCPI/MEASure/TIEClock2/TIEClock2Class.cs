/*
 * Wraps the SCPI node MEASure:TIEClock2 as typed .NET calls. The constructor resolves the node's
 * behavior object once, and every later member works through that one object. Three operations
 * share it by position: Command uses syntax and invoke index 0, QuerySendValidOn uses index 1 and
 * QuerySendValidOff uses index 2. Each timeout property reads or writes the Timeout of the syntax
 * with the same index. Every overload packs its six inputs into a fixed-order array, replacing
 * DBNull.Value with null for object-typed inputs, and passes the array to Invoke. The two query
 * families then unbox the returned array into their out parameters.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.TIEClock2 {
    public class TIEClock2Class {
        /// <summary>
        /// Behavior object for this node, assigned only in the constructor. If the lookup threw
        /// NullReferenceException it stays null. Every member below dereferences it without a
        /// check, so that failure would surface as a NullReferenceException on first use rather
        /// than at construction.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        /// <summary>
        /// Looks up the node in the "SCPI" tree by its colon-separated hierarchy path and casts the
        /// node's Resource to IBehavior. Because the cast goes through object, the type check
        /// happens at run time. A Resource that is not an IBehavior throws InvalidCastException,
        /// which the catch below does not handle.
        /// </summary>
        internal TIEClock2Class(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // Only NullReferenceException is swallowed. It is raised, for example, when rh is
                // null or when GetNode returns null and .Resource is read. The object is then
                // still built, with _behavior left unset.
                _behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(object)rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:TIEClock2")).Resource;
            } catch (System.NullReferenceException) {
            }
        }
        
        /// <summary>
        /// No timeout is stored in this class. Each get or set goes straight to Syntaxes[0] of the
        /// behavior, the syntax that every Command overload invokes, so a value set here applies to
        /// all of them.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // The syntax entry is cast to IScpiBehaviorDescription. An entry of any other type
                // throws InvalidCastException here and in the setter.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Reads and writes the timeout of Syntaxes[1], which is the syntax the QuerySendValidOn
        /// overloads reach through Invoke(1). If the syntaxes are ever reordered, this index and
        /// the invoke index must move together.
        /// </summary>
        public virtual int QuerySendValidOnTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Same pattern on Syntaxes[2], the index every QuerySendValidOff overload passes to
        /// Invoke.
        /// </summary>
        public virtual int QuerySendValidOffTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[2])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[2])).Timeout = value;
            }
        }
        
        /// <summary>
        /// All-numeric form. The values are boxed into the array in the fixed order source, units,
        /// direction, str, frequency, bandwidth, and Invoke(0) sees only these positions. A call
        /// such as Command(s, u, d, t, 1.0e9, 2.0e6) resolves here, because an exact double match
        /// beats the string and object overloads. An int argument also lands here, since int
        /// converts to double in preference to object.
        /// </summary>
        public virtual void Command(string source, string units, string direction, string str, double frequency, double bandwidth) {
            object[] arguments = new object[] {
                    source,
                    units,
                    direction,
                    str,
                    frequency,
                    bandwidth};
            // Index 0 selects the command syntax. Whatever Invoke returns is discarded.
            _behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Chosen when the bandwidth is supplied as text. No conversion happens in this method, so
        /// the string goes into slot 5 exactly as given.
        /// </summary>
        public virtual void Command(string source, string units, string direction, string str, double frequency, string bandwidth) {
            object[] arguments = new object[] {
                    source,
                    units,
                    direction,
                    str,
                    frequency,
                    bandwidth};
            _behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// The only double-frequency form whose bandwidth has a default, so Command(s, u, d, t,
        /// 1.0e9) resolves here. It also catches a bandwidth typed as object. Both Command(s, u, d,
        /// t, 1.0e9) and Command(s, u, d, t, 1.0e9, DBNull.Value) send {s, u, d, t, 1.0e9, null}.
        /// </summary>
        public virtual void Command(string source, string units, string direction, string str, double frequency, object bandwidth = null) {
            object tempVal1 = bandwidth;
            // Compares by reference against the single DBNull.Value instance. Any other value,
            // including null itself, passes through unchanged.
            if ((bandwidth == System.DBNull.Value)) {
                tempVal1 = null;
            }
            object[] arguments = new object[] {
                    source,
                    units,
                    direction,
                    str,
                    frequency,
                    tempVal1};
            _behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Text frequency with numeric bandwidth. Each slot keeps its own type, so the array mixes
        /// a string in slot 4 with a boxed double in slot 5.
        /// </summary>
        public virtual void Command(string source, string units, string direction, string str, string frequency, double bandwidth) {
            object[] arguments = new object[] {
                    source,
                    units,
                    direction,
                    str,
                    frequency,
                    bandwidth};
            _behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Both trailing inputs are text. With nothing converted, the array is simply the six
        /// strings in call order.
        /// </summary>
        public virtual void Command(string source, string units, string direction, string str, string frequency, string bandwidth) {
            object[] arguments = new object[] {
                    source,
                    units,
                    direction,
                    str,
                    frequency,
                    bandwidth};
            _behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Text frequency with an omitted or object-typed bandwidth. The DBNull-to-null rule for
        /// bandwidth applies here as well.
        /// </summary>
        public virtual void Command(string source, string units, string direction, string str, string frequency, object bandwidth = null) {
            object tempVal1 = bandwidth;
            if ((bandwidth == System.DBNull.Value)) {
                tempVal1 = null;
            }
            object[] arguments = new object[] {
                    source,
                    units,
                    direction,
                    str,
                    frequency,
                    tempVal1};
            _behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Frequency is object, made optional with a null default through the interop Optional and
        /// DefaultParameterValue attributes. Because the required bandwidth follows it, a C# caller
        /// can skip frequency only by naming the bandwidth argument. For example, Command(s, u, d,
        /// t, bandwidth: 2.0e6) sends null in slot 4.
        /// </summary>
        public virtual void Command(string source, string units, string direction, string str, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object frequency, double bandwidth) {
            object tempVal1 = frequency;
            // A DBNull.Value frequency becomes null, the same value an omitted frequency produces.
            if ((frequency == System.DBNull.Value)) {
                tempVal1 = null;
            }
            object[] arguments = new object[] {
                    source,
                    units,
                    direction,
                    str,
                    tempVal1,
                    bandwidth};
            _behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Optional object frequency paired with a text bandwidth. The bandwidth string goes into
        /// slot 5 untouched.
        /// </summary>
        public virtual void Command(string source, string units, string direction, string str, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object frequency, string bandwidth) {
            object tempVal1 = frequency;
            if ((frequency == System.DBNull.Value)) {
                tempVal1 = null;
            }
            object[] arguments = new object[] {
                    source,
                    units,
                    direction,
                    str,
                    tempVal1,
                    bandwidth};
            _behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Most general form. Both trailing inputs are object with null defaults, so this overload
        /// serves Command(s, u, d, t) with only the four strings. It also serves calls whose
        /// trailing values are already typed as object.
        /// </summary>
        public virtual void Command(string source, string units, string direction, string str, object frequency = null, object bandwidth = null) {
            // Each input is normalised on its own, so one may be DBNull while the other carries a
            // value. For example, (DBNull.Value, 2.0e6) is sent as (null, 2.0e6).
            object tempVal1 = frequency;
            if ((frequency == System.DBNull.Value)) {
                tempVal1 = null;
            }
            object tempVal2 = bandwidth;
            if ((bandwidth == System.DBNull.Value)) {
                tempVal2 = null;
            }
            object[] arguments = new object[] {
                    source,
                    units,
                    direction,
                    str,
                    tempVal1,
                    tempVal2};
            _behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Sends the same six-slot array as Command, but through syntax 1, and reads two results.
        /// Slot 0 must hold a boxed double and slot 1 a boxed int. Unboxing throws
        /// InvalidCastException for another boxed type and NullReferenceException for null. A
        /// result array shorter than two elements throws IndexOutOfRangeException.
        /// </summary>
        public virtual void QuerySendValidOn(string source, string units, string direction, string str, double frequency, double bandwidth, out double value, out int result_state) {
            object[] arguments = new object[] {
                    source,
                    units,
                    direction,
                    str,
                    frequency,
                    bandwidth};
            object[] invokeResult = _behavior.Invoke(1, arguments);
            // Out parameters refer directly to the caller's variables. Because value is written
            // before result_state is unboxed, a failure on slot 1 leaves the caller's value
            // variable already updated.
            value = ((double)(invokeResult[0]));
            result_state = ((int)(invokeResult[1]));
        }
        
        /// <summary>
        /// Numeric frequency with text bandwidth. Both results are read exactly as in the
        /// all-double form.
        /// </summary>
        public virtual void QuerySendValidOn(string source, string units, string direction, string str, double frequency, string bandwidth, out double value, out int result_state) {
            object[] arguments = new object[] {
                    source,
                    units,
                    direction,
                    str,
                    frequency,
                    bandwidth};
            object[] invokeResult = _behavior.Invoke(1, arguments);
            value = ((double)(invokeResult[0]));
            result_state = ((int)(invokeResult[1]));
        }
        
        /// <summary>
        /// Bandwidth here is an optional object. This overload is picked for a DBNull.Value
        /// bandwidth or for one statically typed as object; DBNull is sent as null. A bare null
        /// literal instead resolves to the string-bandwidth overload, because string is the more
        /// specific type.
        /// </summary>
        public virtual void QuerySendValidOn(string source, string units, string direction, string str, double frequency, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object bandwidth, out double value, out int result_state) {
            object tempVal1 = bandwidth;
            if ((bandwidth == System.DBNull.Value)) {
                tempVal1 = null;
            }
            object[] arguments = new object[] {
                    source,
                    units,
                    direction,
                    str,
                    frequency,
                    tempVal1};
            // Index 1 routes the call to the syntax whose timeout QuerySendValidOnTimeout exposes.
            object[] invokeResult = _behavior.Invoke(1, arguments);
            value = ((double)(invokeResult[0]));
            result_state = ((int)(invokeResult[1]));
        }
        
        /// <summary>
        /// Text frequency with numeric bandwidth. The frequency string is not checked or parsed
        /// before Invoke.
        /// </summary>
        public virtual void QuerySendValidOn(string source, string units, string direction, string str, string frequency, double bandwidth, out double value, out int result_state) {
            object[] arguments = new object[] {
                    source,
                    units,
                    direction,
                    str,
                    frequency,
                    bandwidth};
            object[] invokeResult = _behavior.Invoke(1, arguments);
            value = ((double)(invokeResult[0]));
            result_state = ((int)(invokeResult[1]));
        }
        
        /// <summary>
        /// All six inputs are text, yet the outputs are still unboxed as double and int. The reply
        /// types therefore do not depend on how the inputs were typed.
        /// </summary>
        public virtual void QuerySendValidOn(string source, string units, string direction, string str, string frequency, string bandwidth, out double value, out int result_state) {
            object[] arguments = new object[] {
                    source,
                    units,
                    direction,
                    str,
                    frequency,
                    bandwidth};
            object[] invokeResult = _behavior.Invoke(1, arguments);
            value = ((double)(invokeResult[0]));
            result_state = ((int)(invokeResult[1]));
        }
        
        /// <summary>
        /// Text frequency with an optional object bandwidth. A DBNull bandwidth is replaced by null
        /// before packing.
        /// </summary>
        public virtual void QuerySendValidOn(string source, string units, string direction, string str, string frequency, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object bandwidth, out double value, out int result_state) {
            object tempVal1 = bandwidth;
            if ((bandwidth == System.DBNull.Value)) {
                tempVal1 = null;
            }
            object[] arguments = new object[] {
                    source,
                    units,
                    direction,
                    str,
                    frequency,
                    tempVal1};
            object[] invokeResult = _behavior.Invoke(1, arguments);
            value = ((double)(invokeResult[0]));
            result_state = ((int)(invokeResult[1]));
        }
        
        /// <summary>
        /// Optional object frequency with numeric bandwidth. A DBNull frequency reaches slot 4 as
        /// null, while bandwidth is boxed as given.
        /// </summary>
        public virtual void QuerySendValidOn(string source, string units, string direction, string str, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object frequency, double bandwidth, out double value, out int result_state) {
            object tempVal1 = frequency;
            if ((frequency == System.DBNull.Value)) {
                tempVal1 = null;
            }
            object[] arguments = new object[] {
                    source,
                    units,
                    direction,
                    str,
                    tempVal1,
                    bandwidth};
            object[] invokeResult = _behavior.Invoke(1, arguments);
            value = ((double)(invokeResult[0]));
            result_state = ((int)(invokeResult[1]));
        }
        
        /// <summary>
        /// Optional object frequency with text bandwidth. The two results are taken from slots 0
        /// and 1 as in every QuerySendValidOn form.
        /// </summary>
        public virtual void QuerySendValidOn(string source, string units, string direction, string str, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object frequency, string bandwidth, out double value, out int result_state) {
            object tempVal1 = frequency;
            if ((frequency == System.DBNull.Value)) {
                tempVal1 = null;
            }
            object[] arguments = new object[] {
                    source,
                    units,
                    direction,
                    str,
                    tempVal1,
                    bandwidth};
            object[] invokeResult = _behavior.Invoke(1, arguments);
            value = ((double)(invokeResult[0]));
            result_state = ((int)(invokeResult[1]));
        }
        
        /// <summary>
        /// Fully loose query form. Frequency and bandwidth are both object, and each is cleared of
        /// DBNull independently. For example, a boxed 1.0e9 with DBNull.Value is sent as (1.0e9,
        /// null).
        /// </summary>
        public virtual void QuerySendValidOn(string source, string units, string direction, string str, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object frequency, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object bandwidth, out double value, out int result_state) {
            object tempVal1 = frequency;
            if ((frequency == System.DBNull.Value)) {
                tempVal1 = null;
            }
            object tempVal2 = bandwidth;
            if ((bandwidth == System.DBNull.Value)) {
                tempVal2 = null;
            }
            object[] arguments = new object[] {
                    source,
                    units,
                    direction,
                    str,
                    tempVal1,
                    tempVal2};
            object[] invokeResult = _behavior.Invoke(1, arguments);
            value = ((double)(invokeResult[0]));
            result_state = ((int)(invokeResult[1]));
        }
        
        /// <summary>
        /// Counterpart through syntax 2 that yields a single reply. Only slot 0 of the result is
        /// read and unboxed to double; any further elements are ignored. An empty result array or a
        /// non-double slot 0 throws.
        /// </summary>
        public virtual void QuerySendValidOff(string source, string units, string direction, string str, double frequency, double bandwidth, out double value) {
            object[] arguments = new object[] {
                    source,
                    units,
                    direction,
                    str,
                    frequency,
                    bandwidth};
            // Index 2 must stay paired with Syntaxes[2], whose timeout QuerySendValidOffTimeout
            // controls.
            object[] invokeResult = _behavior.Invoke(2, arguments);
            value = ((double)(invokeResult[0]));
        }
        
        /// <summary>
        /// Numeric frequency with text bandwidth. The bandwidth is passed through unchanged.
        /// </summary>
        public virtual void QuerySendValidOff(string source, string units, string direction, string str, double frequency, string bandwidth, out double value) {
            object[] arguments = new object[] {
                    source,
                    units,
                    direction,
                    str,
                    frequency,
                    bandwidth};
            object[] invokeResult = _behavior.Invoke(2, arguments);
            value = ((double)(invokeResult[0]));
        }
        
        /// <summary>
        /// Optional object bandwidth after a numeric frequency. A DBNull bandwidth is sent as null
        /// in slot 5.
        /// </summary>
        public virtual void QuerySendValidOff(string source, string units, string direction, string str, double frequency, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object bandwidth, out double value) {
            object tempVal1 = bandwidth;
            if ((bandwidth == System.DBNull.Value)) {
                tempVal1 = null;
            }
            object[] arguments = new object[] {
                    source,
                    units,
                    direction,
                    str,
                    frequency,
                    tempVal1};
            object[] invokeResult = _behavior.Invoke(2, arguments);
            value = ((double)(invokeResult[0]));
        }
        
        /// <summary>
        /// Text frequency with numeric bandwidth. The array therefore carries a string in slot 4
        /// and a boxed double in slot 5.
        /// </summary>
        public virtual void QuerySendValidOff(string source, string units, string direction, string str, string frequency, double bandwidth, out double value) {
            object[] arguments = new object[] {
                    source,
                    units,
                    direction,
                    str,
                    frequency,
                    bandwidth};
            object[] invokeResult = _behavior.Invoke(2, arguments);
            value = ((double)(invokeResult[0]));
        }
        
        /// <summary>
        /// All inputs are text. The single reply is still required to be a boxed double.
        /// </summary>
        public virtual void QuerySendValidOff(string source, string units, string direction, string str, string frequency, string bandwidth, out double value) {
            object[] arguments = new object[] {
                    source,
                    units,
                    direction,
                    str,
                    frequency,
                    bandwidth};
            object[] invokeResult = _behavior.Invoke(2, arguments);
            value = ((double)(invokeResult[0]));
        }
        
        /// <summary>
        /// Text frequency with optional object bandwidth. A DBNull bandwidth becomes null before
        /// Invoke.
        /// </summary>
        public virtual void QuerySendValidOff(string source, string units, string direction, string str, string frequency, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object bandwidth, out double value) {
            object tempVal1 = bandwidth;
            if ((bandwidth == System.DBNull.Value)) {
                tempVal1 = null;
            }
            object[] arguments = new object[] {
                    source,
                    units,
                    direction,
                    str,
                    frequency,
                    tempVal1};
            object[] invokeResult = _behavior.Invoke(2, arguments);
            value = ((double)(invokeResult[0]));
        }
        
        /// <summary>
        /// Optional object frequency with numeric bandwidth. A DBNull frequency is sent as null
        /// while the bandwidth stays numeric.
        /// </summary>
        public virtual void QuerySendValidOff(string source, string units, string direction, string str, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object frequency, double bandwidth, out double value) {
            object tempVal1 = frequency;
            if ((frequency == System.DBNull.Value)) {
                tempVal1 = null;
            }
            object[] arguments = new object[] {
                    source,
                    units,
                    direction,
                    str,
                    tempVal1,
                    bandwidth};
            object[] invokeResult = _behavior.Invoke(2, arguments);
            value = ((double)(invokeResult[0]));
        }
        
        /// <summary>
        /// Optional object frequency with text bandwidth. Only slot 4 can be altered, and only when
        /// it holds DBNull.Value.
        /// </summary>
        public virtual void QuerySendValidOff(string source, string units, string direction, string str, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object frequency, string bandwidth, out double value) {
            object tempVal1 = frequency;
            if ((frequency == System.DBNull.Value)) {
                tempVal1 = null;
            }
            object[] arguments = new object[] {
                    source,
                    units,
                    direction,
                    str,
                    tempVal1,
                    bandwidth};
            object[] invokeResult = _behavior.Invoke(2, arguments);
            value = ((double)(invokeResult[0]));
        }
        
        /// <summary>
        /// Both trailing inputs are object and are normalised separately. For example,
        /// (DBNull.Value, DBNull.Value) is sent as two nulls, and the single double reply is read
        /// from slot 0.
        /// </summary>
        public virtual void QuerySendValidOff(string source, string units, string direction, string str, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object frequency, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object bandwidth, out double value) {
            object tempVal1 = frequency;
            if ((frequency == System.DBNull.Value)) {
                tempVal1 = null;
            }
            object tempVal2 = bandwidth;
            if ((bandwidth == System.DBNull.Value)) {
                tempVal2 = null;
            }
            object[] arguments = new object[] {
                    source,
                    units,
                    direction,
                    str,
                    tempVal1,
                    tempVal2};
            object[] invokeResult = _behavior.Invoke(2, arguments);
            value = ((double)(invokeResult[0]));
        }
    }
}
