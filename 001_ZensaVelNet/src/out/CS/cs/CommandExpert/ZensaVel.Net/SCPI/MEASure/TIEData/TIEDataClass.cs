/*
 * Wraps the SCPI node MEASure:TIEData as typed .NET calls, using five inputs: source, units, str,
 * data_rate and bandwidth. The constructor resolves the node's behavior object once, and all
 * members share it. Command drives syntax and invoke index 0, QuerySendValidOn index 1 and
 * QuerySendValidOff index 2, and each timeout property reads or writes the Timeout of the syntax
 * with the same index. Overloads differ only in how data_rate and bandwidth are typed.
 * Object-typed inputs have DBNull.Value replaced by null before the five-slot array goes to
 * Invoke, and the queries unbox the reply into out parameters.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.TIEData {
    public class TIEDataClass {
        /// <summary>
        /// Set once in the constructor and never reassigned. It is left null when the lookup throws
        /// NullReferenceException, and every member dereferences it without a null check.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        /// <summary>
        /// Resolves this node by its path under the "SCPI" tree and casts the node's Resource to
        /// IBehavior at run time. A Resource of another type throws InvalidCastException, which
        /// escapes the constructor.
        /// </summary>
        internal TIEDataClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // A NullReferenceException from this lookup, for example when rh is null or
                // GetNode returns null, is caught and discarded, so construction still completes.
                _behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(object)rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:TIEData")).Resource;
            } catch (System.NullReferenceException) {
            }
        }
        
        /// <summary>
        /// Pass-through to the Timeout of Syntaxes[0], the syntax every Command overload invokes.
        /// Nothing is cached in this object.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // The entry is cast to IScpiBehaviorDescription, so an entry of another type
                // throws InvalidCastException on both get and set.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Timeout of Syntaxes[1], the syntax used by Invoke(1) in QuerySendValidOn.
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
        /// Timeout of Syntaxes[2], the syntax used by Invoke(2) in QuerySendValidOff.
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
        /// Packs source, units, str, data_rate and bandwidth into five slots in that order. A call
        /// such as Command(s, u, t, 1.0e9, 2.0e6) resolves here because both trailing arguments
        /// match double exactly.
        /// </summary>
        public virtual void Command(string source, string units, string str, double data_rate, double bandwidth) {
            object[] arguments = new object[] {
                    source,
                    units,
                    str,
                    data_rate,
                    bandwidth};
            // The command syntax returns nothing that is used; the Invoke result is dropped.
            _behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Numeric data_rate with text bandwidth. The string occupies slot 4 as given.
        /// </summary>
        public virtual void Command(string source, string units, string str, double data_rate, string bandwidth) {
            object[] arguments = new object[] {
                    source,
                    units,
                    str,
                    data_rate,
                    bandwidth};
            _behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// The only double-data_rate form with a defaulted bandwidth, so Command(s, u, t, 1.0e9)
        /// lands here. Both Command(s, u, t, 1.0e9) and Command(s, u, t, 1.0e9, DBNull.Value) send
        /// {s, u, t, 1.0e9, null}.
        /// </summary>
        public virtual void Command(string source, string units, string str, double data_rate, object bandwidth = null) {
            object tempVal1 = bandwidth;
            // A reference check against DBNull.Value. Null and every other value pass through as
            // they are.
            if ((bandwidth == System.DBNull.Value)) {
                tempVal1 = null;
            }
            object[] arguments = new object[] {
                    source,
                    units,
                    str,
                    data_rate,
                    tempVal1};
            _behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Text data_rate with numeric bandwidth. The array mixes a string in slot 3 with a boxed
        /// double in slot 4.
        /// </summary>
        public virtual void Command(string source, string units, string str, string data_rate, double bandwidth) {
            object[] arguments = new object[] {
                    source,
                    units,
                    str,
                    data_rate,
                    bandwidth};
            _behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// All text. The five strings are sent in call order without conversion.
        /// </summary>
        public virtual void Command(string source, string units, string str, string data_rate, string bandwidth) {
            object[] arguments = new object[] {
                    source,
                    units,
                    str,
                    data_rate,
                    bandwidth};
            _behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Text data_rate with an omitted or object-typed bandwidth, using the same DBNull
        /// replacement on bandwidth.
        /// </summary>
        public virtual void Command(string source, string units, string str, string data_rate, object bandwidth = null) {
            object tempVal1 = bandwidth;
            if ((bandwidth == System.DBNull.Value)) {
                tempVal1 = null;
            }
            object[] arguments = new object[] {
                    source,
                    units,
                    str,
                    data_rate,
                    tempVal1};
            _behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Data_rate is an object made optional by interop attributes with a null default. Since
        /// bandwidth after it is required, C# can skip it only with a named argument. For example,
        /// Command(s, u, t, bandwidth: 2.0e6) puts null in slot 3.
        /// </summary>
        public virtual void Command(string source, string units, string str, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object data_rate, double bandwidth) {
            object tempVal1 = data_rate;
            // A DBNull data_rate becomes null, matching what an omitted data_rate yields.
            if ((data_rate == System.DBNull.Value)) {
                tempVal1 = null;
            }
            object[] arguments = new object[] {
                    source,
                    units,
                    str,
                    tempVal1,
                    bandwidth};
            _behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Optional object data_rate with text bandwidth. The bandwidth string is packed unchanged.
        /// </summary>
        public virtual void Command(string source, string units, string str, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object data_rate, string bandwidth) {
            object tempVal1 = data_rate;
            if ((data_rate == System.DBNull.Value)) {
                tempVal1 = null;
            }
            object[] arguments = new object[] {
                    source,
                    units,
                    str,
                    tempVal1,
                    bandwidth};
            _behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Broadest form. Both trailing inputs are object with null defaults, so Command(s, u, t)
        /// with three strings resolves here, as do values already typed as object.
        /// </summary>
        public virtual void Command(string source, string units, string str, object data_rate = null, object bandwidth = null) {
            // Data_rate and bandwidth are cleared of DBNull separately. For example, (3.0e9 as
            // object, DBNull.Value) is sent as (3.0e9, null).
            object tempVal1 = data_rate;
            if ((data_rate == System.DBNull.Value)) {
                tempVal1 = null;
            }
            object tempVal2 = bandwidth;
            if ((bandwidth == System.DBNull.Value)) {
                tempVal2 = null;
            }
            object[] arguments = new object[] {
                    source,
                    units,
                    str,
                    tempVal1,
                    tempVal2};
            _behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Query through syntax 1 with the same five-slot layout as Command. Slot 0 of the reply
        /// must be a boxed double and slot 1 a boxed int. Another boxed type throws
        /// InvalidCastException, null throws NullReferenceException, and fewer than two elements
        /// throws IndexOutOfRangeException.
        /// </summary>
        public virtual void QuerySendValidOn(string source, string units, string str, double data_rate, double bandwidth, out double value, out int result_state) {
            object[] arguments = new object[] {
                    source,
                    units,
                    str,
                    data_rate,
                    bandwidth};
            object[] invokeResult = _behavior.Invoke(1, arguments);
            // Out parameters write straight to the caller's variables. If unboxing slot 1 fails,
            // the caller's value has already been overwritten.
            value = ((double)(invokeResult[0]));
            result_state = ((int)(invokeResult[1]));
        }
        
        /// <summary>
        /// Numeric data_rate, text bandwidth, with the reply read the same way as the all-double
        /// form.
        /// </summary>
        public virtual void QuerySendValidOn(string source, string units, string str, double data_rate, string bandwidth, out double value, out int result_state) {
            object[] arguments = new object[] {
                    source,
                    units,
                    str,
                    data_rate,
                    bandwidth};
            object[] invokeResult = _behavior.Invoke(1, arguments);
            value = ((double)(invokeResult[0]));
            result_state = ((int)(invokeResult[1]));
        }
        
        /// <summary>
        /// Object bandwidth with a default, chosen for DBNull.Value or an object-typed bandwidth. A
        /// null literal for bandwidth instead binds to the string overload, which is more specific.
        /// </summary>
        public virtual void QuerySendValidOn(string source, string units, string str, double data_rate, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object bandwidth, out double value, out int result_state) {
            object tempVal1 = bandwidth;
            if ((bandwidth == System.DBNull.Value)) {
                tempVal1 = null;
            }
            object[] arguments = new object[] {
                    source,
                    units,
                    str,
                    data_rate,
                    tempVal1};
            // Index 1 pairs with the timeout exposed by QuerySendValidOnTimeout.
            object[] invokeResult = _behavior.Invoke(1, arguments);
            value = ((double)(invokeResult[0]));
            result_state = ((int)(invokeResult[1]));
        }
        
        /// <summary>
        /// Text data_rate is forwarded without any parsing here.
        /// </summary>
        public virtual void QuerySendValidOn(string source, string units, string str, string data_rate, double bandwidth, out double value, out int result_state) {
            object[] arguments = new object[] {
                    source,
                    units,
                    str,
                    data_rate,
                    bandwidth};
            object[] invokeResult = _behavior.Invoke(1, arguments);
            value = ((double)(invokeResult[0]));
            result_state = ((int)(invokeResult[1]));
        }
        
        /// <summary>
        /// Five text inputs, but the two outputs are still fixed as double and int regardless of
        /// how the inputs are typed.
        /// </summary>
        public virtual void QuerySendValidOn(string source, string units, string str, string data_rate, string bandwidth, out double value, out int result_state) {
            object[] arguments = new object[] {
                    source,
                    units,
                    str,
                    data_rate,
                    bandwidth};
            object[] invokeResult = _behavior.Invoke(1, arguments);
            value = ((double)(invokeResult[0]));
            result_state = ((int)(invokeResult[1]));
        }
        
        /// <summary>
        /// Text data_rate with optional object bandwidth. A DBNull bandwidth goes out as null.
        /// </summary>
        public virtual void QuerySendValidOn(string source, string units, string str, string data_rate, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object bandwidth, out double value, out int result_state) {
            object tempVal1 = bandwidth;
            if ((bandwidth == System.DBNull.Value)) {
                tempVal1 = null;
            }
            object[] arguments = new object[] {
                    source,
                    units,
                    str,
                    data_rate,
                    tempVal1};
            object[] invokeResult = _behavior.Invoke(1, arguments);
            value = ((double)(invokeResult[0]));
            result_state = ((int)(invokeResult[1]));
        }
        
        /// <summary>
        /// Optional object data_rate with numeric bandwidth. A DBNull data_rate reaches slot 3 as
        /// null.
        /// </summary>
        public virtual void QuerySendValidOn(string source, string units, string str, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object data_rate, double bandwidth, out double value, out int result_state) {
            object tempVal1 = data_rate;
            if ((data_rate == System.DBNull.Value)) {
                tempVal1 = null;
            }
            object[] arguments = new object[] {
                    source,
                    units,
                    str,
                    tempVal1,
                    bandwidth};
            object[] invokeResult = _behavior.Invoke(1, arguments);
            value = ((double)(invokeResult[0]));
            result_state = ((int)(invokeResult[1]));
        }
        
        /// <summary>
        /// Optional object data_rate paired with text bandwidth.
        /// </summary>
        public virtual void QuerySendValidOn(string source, string units, string str, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object data_rate, string bandwidth, out double value, out int result_state) {
            object tempVal1 = data_rate;
            if ((data_rate == System.DBNull.Value)) {
                tempVal1 = null;
            }
            object[] arguments = new object[] {
                    source,
                    units,
                    str,
                    tempVal1,
                    bandwidth};
            object[] invokeResult = _behavior.Invoke(1, arguments);
            value = ((double)(invokeResult[0]));
            result_state = ((int)(invokeResult[1]));
        }
        
        /// <summary>
        /// Both trailing inputs are object and each is normalised independently. For example,
        /// (DBNull.Value, 2.0e6) is sent as (null, 2.0e6).
        /// </summary>
        public virtual void QuerySendValidOn(string source, string units, string str, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object data_rate, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object bandwidth, out double value, out int result_state) {
            object tempVal1 = data_rate;
            if ((data_rate == System.DBNull.Value)) {
                tempVal1 = null;
            }
            object tempVal2 = bandwidth;
            if ((bandwidth == System.DBNull.Value)) {
                tempVal2 = null;
            }
            object[] arguments = new object[] {
                    source,
                    units,
                    str,
                    tempVal1,
                    tempVal2};
            object[] invokeResult = _behavior.Invoke(1, arguments);
            value = ((double)(invokeResult[0]));
            result_state = ((int)(invokeResult[1]));
        }
        
        /// <summary>
        /// Query through syntax 2 that reads only slot 0 of the reply, unboxed as double; extra
        /// elements are ignored. An empty array throws IndexOutOfRangeException, and a non-double
        /// slot 0 throws on unboxing.
        /// </summary>
        public virtual void QuerySendValidOff(string source, string units, string str, double data_rate, double bandwidth, out double value) {
            object[] arguments = new object[] {
                    source,
                    units,
                    str,
                    data_rate,
                    bandwidth};
            // Index 2 matches Syntaxes[2], whose timeout QuerySendValidOffTimeout sets.
            object[] invokeResult = _behavior.Invoke(2, arguments);
            value = ((double)(invokeResult[0]));
        }
        
        /// <summary>
        /// Numeric data_rate with a text bandwidth passed through unchanged.
        /// </summary>
        public virtual void QuerySendValidOff(string source, string units, string str, double data_rate, string bandwidth, out double value) {
            object[] arguments = new object[] {
                    source,
                    units,
                    str,
                    data_rate,
                    bandwidth};
            object[] invokeResult = _behavior.Invoke(2, arguments);
            value = ((double)(invokeResult[0]));
        }
        
        /// <summary>
        /// Optional object bandwidth after numeric data_rate. A DBNull bandwidth is sent as null in
        /// slot 4.
        /// </summary>
        public virtual void QuerySendValidOff(string source, string units, string str, double data_rate, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object bandwidth, out double value) {
            object tempVal1 = bandwidth;
            if ((bandwidth == System.DBNull.Value)) {
                tempVal1 = null;
            }
            object[] arguments = new object[] {
                    source,
                    units,
                    str,
                    data_rate,
                    tempVal1};
            object[] invokeResult = _behavior.Invoke(2, arguments);
            value = ((double)(invokeResult[0]));
        }
        
        /// <summary>
        /// Text data_rate with numeric bandwidth, giving a string in slot 3 and a boxed double in
        /// slot 4.
        /// </summary>
        public virtual void QuerySendValidOff(string source, string units, string str, string data_rate, double bandwidth, out double value) {
            object[] arguments = new object[] {
                    source,
                    units,
                    str,
                    data_rate,
                    bandwidth};
            object[] invokeResult = _behavior.Invoke(2, arguments);
            value = ((double)(invokeResult[0]));
        }
        
        /// <summary>
        /// All text inputs. The single reply must still be a boxed double.
        /// </summary>
        public virtual void QuerySendValidOff(string source, string units, string str, string data_rate, string bandwidth, out double value) {
            object[] arguments = new object[] {
                    source,
                    units,
                    str,
                    data_rate,
                    bandwidth};
            object[] invokeResult = _behavior.Invoke(2, arguments);
            value = ((double)(invokeResult[0]));
        }
        
        /// <summary>
        /// Text data_rate with optional object bandwidth, with DBNull replaced by null.
        /// </summary>
        public virtual void QuerySendValidOff(string source, string units, string str, string data_rate, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object bandwidth, out double value) {
            object tempVal1 = bandwidth;
            if ((bandwidth == System.DBNull.Value)) {
                tempVal1 = null;
            }
            object[] arguments = new object[] {
                    source,
                    units,
                    str,
                    data_rate,
                    tempVal1};
            object[] invokeResult = _behavior.Invoke(2, arguments);
            value = ((double)(invokeResult[0]));
        }
        
        /// <summary>
        /// Optional object data_rate with numeric bandwidth. Only slot 3 may be rewritten, from
        /// DBNull.Value to null.
        /// </summary>
        public virtual void QuerySendValidOff(string source, string units, string str, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object data_rate, double bandwidth, out double value) {
            object tempVal1 = data_rate;
            if ((data_rate == System.DBNull.Value)) {
                tempVal1 = null;
            }
            object[] arguments = new object[] {
                    source,
                    units,
                    str,
                    tempVal1,
                    bandwidth};
            object[] invokeResult = _behavior.Invoke(2, arguments);
            value = ((double)(invokeResult[0]));
        }
        
        /// <summary>
        /// Optional object data_rate with text bandwidth, where the bandwidth string is packed as
        /// given.
        /// </summary>
        public virtual void QuerySendValidOff(string source, string units, string str, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object data_rate, string bandwidth, out double value) {
            object tempVal1 = data_rate;
            if ((data_rate == System.DBNull.Value)) {
                tempVal1 = null;
            }
            object[] arguments = new object[] {
                    source,
                    units,
                    str,
                    tempVal1,
                    bandwidth};
            object[] invokeResult = _behavior.Invoke(2, arguments);
            value = ((double)(invokeResult[0]));
        }
        
        /// <summary>
        /// Both trailing inputs are object. For example, (DBNull.Value, DBNull.Value) is sent as
        /// two nulls, and one double is read back from slot 0.
        /// </summary>
        public virtual void QuerySendValidOff(string source, string units, string str, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object data_rate, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object bandwidth, out double value) {
            object tempVal1 = data_rate;
            if ((data_rate == System.DBNull.Value)) {
                tempVal1 = null;
            }
            object tempVal2 = bandwidth;
            if ((bandwidth == System.DBNull.Value)) {
                tempVal2 = null;
            }
            object[] arguments = new object[] {
                    source,
                    units,
                    str,
                    tempVal1,
                    tempVal2};
            object[] invokeResult = _behavior.Invoke(2, arguments);
            value = ((double)(invokeResult[0]));
        }
    }
}
