/*
 * Wraps one SCPI node, looked up once by the constructor at path MEASure:SETuptime, and exposes
 * three operations on it, each tied to an index of the node's behavior: index 0 sends four
 * arguments and reads nothing back, index 1 returns a double and an int, and index 2 returns a
 * double. Each operation has an overload for every string/object mix of its four arguments. Each
 * overload packs its arguments into a fixed-order array, turns DBNull.Value into null, calls
 * Invoke with its index and unboxes the reply. The three timeout properties read and write the
 * Timeout of the syntax at the same index, and every member shares the _behavior field set at
 * construction.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.SETuptime {
    using System.Runtime.InteropServices;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    
    /// <summary>
    /// Only code in the same assembly can build instances, through the internal constructor. Every
    /// public member is virtual, so a subclass can replace any operation or timeout without
    /// touching _behavior.
    /// </summary>
    public class SETuptimeClass {
        /// <summary>
        /// Assigned only in the constructor and read by every member below. Its Syntaxes and Invoke
        /// slots 0, 1 and 2 back the timeout properties and the three overload groups. It stays
        /// null when the lookup throws NullReferenceException, and any later member then throws
        /// NullReferenceException on first use.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;

        /// <summary>
        /// Asks rh for the node at hierarchy path MEASure:SETuptime in its "SCPI" tree and casts
        /// the node's Resource to IBehavior. A null rh, or a null node from GetNode, raises
        /// NullReferenceException, which is swallowed, so the instance is still created. A Resource
        /// of another type is not caught: the direct cast throws InvalidCastException out of the
        /// constructor.
        /// </summary>
        internal SETuptimeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:SETuptime")).Resource));
            }
            catch (System.NullReferenceException) {
            }
        }

        /// <summary>
        /// Reads or writes the Timeout of syntax 0, the same index every Command overload passes to
        /// Invoke, so one setting covers all of them. Each access casts the syntax to
        /// IScpiBehaviorDescription, and a syntax of another type throws InvalidCastException.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            // The value is written straight to the syntax description without a range check;
            // whatever the description accepts is used.
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }

        /// <summary>
        /// Same as CommandTimeout but on syntax 1, the index used by every QuerySendValidOn
        /// overload.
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
        /// Same pattern on syntax 2, the index every QuerySendValidOff overload invokes; keep the
        /// three indices in step with the Invoke calls if syntaxes are reordered.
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
        /// All four arguments are strings, so a call with four string arguments picks this overload
        /// over the object-typed ones. The values go in unchanged, null included. Example:
        /// Command("a", "b", "c", "d") hands Invoke ["a", "b", "c", "d"].
        /// </summary>
        public virtual void Command(string data_source, string data_source_dir, string clock_source, string clock_source_dir) {
            // Array slots are positional: slot 0 is data_source, 1 data_source_dir, 2
            // clock_source, 3 clock_source_dir. Swapping two entries would give Invoke a clock
            // value in a data slot.
            object[] parameters = new object[] {
                    data_source,
                    data_source_dir,
                    clock_source,
                    clock_source_dir};
            // Index 0 selects the first syntax. The returned array is discarded, so no reply
            // element is ever read here.
            _behavior.Invoke(0, parameters);
        }

        /// <summary>
        /// Only clock_source_dir is object-typed, with a C# default of null, so three strings are
        /// enough. Example: Command("a", "b", "c") hands Invoke ["a", "b", "c", null].
        /// </summary>
        public virtual void Command(string data_source, string data_source_dir, string clock_source, object clock_source_dir = null) {
            object clock_source_dir_subst = clock_source_dir;
            // DBNull.Value is a single shared instance, so this reference comparison matches
            // exactly that value. Mapping it to null makes DBNull.Value, null and an omitted
            // argument reach Invoke the same way. Any other object, such as a boxed number, passes
            // through unchanged.
            if (clock_source_dir == System.DBNull.Value) {
                clock_source_dir_subst = null;
            }
            object[] parameters = new object[] {
                    data_source,
                    data_source_dir,
                    clock_source,
                    clock_source_dir_subst};
            _behavior.Invoke(0, parameters);
        }

        /// <summary>
        /// clock_source is optional yet comes before the required string clock_source_dir. C#
        /// syntax forbids a default value in that position, so [Optional] and
        /// [DefaultParameterValue(null)] mark it optional in metadata instead.
        /// </summary>
        public virtual void Command(string data_source, string data_source_dir, [Optional] [DefaultParameterValue(null)] object clock_source, string clock_source_dir) {
            object clock_source_subst = clock_source;
            // Only slot 2 is filtered. Example: ("a", "b", DBNull.Value, "d") becomes ["a", "b",
            // null, "d"], while ("a", "b", 7, "d") keeps the boxed 7.
            if (clock_source == System.DBNull.Value) {
                clock_source_subst = null;
            }
            object[] parameters = new object[] {
                    data_source,
                    data_source_dir,
                    clock_source_subst,
                    clock_source_dir};
            _behavior.Invoke(0, parameters);
        }

        /// <summary>
        /// Both clock arguments are object with C# defaults, so Command("a", "b") hands Invoke
        /// ["a", "b", null, null].
        /// </summary>
        public virtual void Command(string data_source, string data_source_dir, object clock_source = null, object clock_source_dir = null) {
            object clock_source_subst = clock_source;
            if (clock_source == System.DBNull.Value) {
                clock_source_subst = null;
            }
            // Each optional argument is checked on its own. Example: ("a", "b", "c", DBNull.Value)
            // becomes ["a", "b", "c", null], with clock_source untouched.
            object clock_source_dir_subst = clock_source_dir;
            if (clock_source_dir == System.DBNull.Value) {
                clock_source_dir_subst = null;
            }
            object[] parameters = new object[] {
                    data_source,
                    data_source_dir,
                    clock_source_subst,
                    clock_source_dir_subst};
            _behavior.Invoke(0, parameters);
        }

        /// <summary>
        /// The second argument is optional but followed by two required strings, hence the
        /// attribute form. Example: Command("a", DBNull.Value, "c", "d") hands Invoke ["a", null,
        /// "c", "d"].
        /// </summary>
        public virtual void Command(string data_source, [Optional] [DefaultParameterValue(null)] object data_source_dir, string clock_source, string clock_source_dir) {
            object data_source_dir_subst = data_source_dir;
            if (data_source_dir == System.DBNull.Value) {
                data_source_dir_subst = null;
            }
            object[] parameters = new object[] {
                    data_source,
                    data_source_dir_subst,
                    clock_source,
                    clock_source_dir};
            _behavior.Invoke(0, parameters);
        }

        /// <summary>
        /// Mixes both optional forms. data_source_dir needs the attributes because required
        /// clock_source follows it, while clock_source_dir is last and can use a plain C# default.
        /// </summary>
        public virtual void Command(string data_source, [Optional] [DefaultParameterValue(null)] object data_source_dir, string clock_source, object clock_source_dir = null) {
            object data_source_dir_subst = data_source_dir;
            if (data_source_dir == System.DBNull.Value) {
                data_source_dir_subst = null;
            }
            object clock_source_dir_subst = clock_source_dir;
            if (clock_source_dir == System.DBNull.Value) {
                clock_source_dir_subst = null;
            }
            object[] parameters = new object[] {
                    data_source,
                    data_source_dir_subst,
                    clock_source,
                    clock_source_dir_subst};
            _behavior.Invoke(0, parameters);
        }

        /// <summary>
        /// The two middle arguments are optional and the last one is a required string. Example:
        /// ("a", 5, DBNull.Value, "d") becomes ["a", 5, null, "d"]; the boxed 5 is passed as is,
        /// not converted to text.
        /// </summary>
        public virtual void Command(string data_source, [Optional] [DefaultParameterValue(null)] object data_source_dir, [Optional] [DefaultParameterValue(null)] object clock_source, string clock_source_dir) {
            object data_source_dir_subst = data_source_dir;
            if (data_source_dir == System.DBNull.Value) {
                data_source_dir_subst = null;
            }
            object clock_source_subst = clock_source;
            if (clock_source == System.DBNull.Value) {
                clock_source_subst = null;
            }
            object[] parameters = new object[] {
                    data_source,
                    data_source_dir_subst,
                    clock_source_subst,
                    clock_source_dir};
            _behavior.Invoke(0, parameters);
        }

        /// <summary>
        /// Only data_source is required. Command("x") hands Invoke ["x", null, null, null], and a
        /// DBNull.Value in any of the last three slots also becomes null.
        /// </summary>
        public virtual void Command(string data_source, object data_source_dir = null, object clock_source = null, object clock_source_dir = null) {
            object data_source_dir_subst = data_source_dir;
            if (data_source_dir == System.DBNull.Value) {
                data_source_dir_subst = null;
            }
            object clock_source_subst = clock_source;
            if (clock_source == System.DBNull.Value) {
                clock_source_subst = null;
            }
            object clock_source_dir_subst = clock_source_dir;
            if (clock_source_dir == System.DBNull.Value) {
                clock_source_dir_subst = null;
            }
            object[] parameters = new object[] {
                    data_source,
                    data_source_dir_subst,
                    clock_source_subst,
                    clock_source_dir_subst};
            _behavior.Invoke(0, parameters);
        }

        /// <summary>
        /// data_source is optional in the first position while the other three stay required
        /// strings, so it takes the attribute form. Example: (DBNull.Value, "b", "c", "d") becomes
        /// [null, "b", "c", "d"].
        /// </summary>
        public virtual void Command([Optional] [DefaultParameterValue(null)] object data_source, string data_source_dir, string clock_source, string clock_source_dir) {
            object data_source_subst = data_source;
            if (data_source == System.DBNull.Value) {
                data_source_subst = null;
            }
            object[] parameters = new object[] {
                    data_source_subst,
                    data_source_dir,
                    clock_source,
                    clock_source_dir};
            _behavior.Invoke(0, parameters);
        }

        /// <summary>
        /// The first and last arguments are optional. The first needs the attributes, and the last,
        /// with nothing after it, uses a C# default. Example: (null, "b", "c") becomes [null, "b",
        /// "c", null].
        /// </summary>
        public virtual void Command([Optional] [DefaultParameterValue(null)] object data_source, string data_source_dir, string clock_source, object clock_source_dir = null) {
            object data_source_subst = data_source;
            if (data_source == System.DBNull.Value) {
                data_source_subst = null;
            }
            object clock_source_dir_subst = clock_source_dir;
            if (clock_source_dir == System.DBNull.Value) {
                clock_source_dir_subst = null;
            }
            object[] parameters = new object[] {
                    data_source_subst,
                    data_source_dir,
                    clock_source,
                    clock_source_dir_subst};
            _behavior.Invoke(0, parameters);
        }

        /// <summary>
        /// Alternating pattern: slots 0 and 2 are optional object, slots 1 and 3 required string.
        /// Example: (DBNull.Value, "b", DBNull.Value, "d") becomes [null, "b", null, "d"].
        /// </summary>
        public virtual void Command([Optional] [DefaultParameterValue(null)] object data_source, string data_source_dir, [Optional] [DefaultParameterValue(null)] object clock_source, string clock_source_dir) {
            object data_source_subst = data_source;
            if (data_source == System.DBNull.Value) {
                data_source_subst = null;
            }
            object clock_source_subst = clock_source;
            if (clock_source == System.DBNull.Value) {
                clock_source_subst = null;
            }
            object[] parameters = new object[] {
                    data_source_subst,
                    data_source_dir,
                    clock_source_subst,
                    clock_source_dir};
            _behavior.Invoke(0, parameters);
        }

        /// <summary>
        /// Only data_source_dir must be a string. Example: (1, "b") becomes [1, "b", null, null],
        /// the boxed 1 staying as it is in slot 0.
        /// </summary>
        public virtual void Command([Optional] [DefaultParameterValue(null)] object data_source, string data_source_dir, object clock_source = null, object clock_source_dir = null) {
            object data_source_subst = data_source;
            if (data_source == System.DBNull.Value) {
                data_source_subst = null;
            }
            object clock_source_subst = clock_source;
            if (clock_source == System.DBNull.Value) {
                clock_source_subst = null;
            }
            object clock_source_dir_subst = clock_source_dir;
            if (clock_source_dir == System.DBNull.Value) {
                clock_source_dir_subst = null;
            }
            object[] parameters = new object[] {
                    data_source_subst,
                    data_source_dir,
                    clock_source_subst,
                    clock_source_dir_subst};
            _behavior.Invoke(0, parameters);
        }

        /// <summary>
        /// The leading pair is optional and the clock pair required. Both leading arguments are
        /// filtered separately, so (DBNull.Value, "x", "c", "d") becomes [null, "x", "c", "d"].
        /// </summary>
        public virtual void Command([Optional] [DefaultParameterValue(null)] object data_source, [Optional] [DefaultParameterValue(null)] object data_source_dir, string clock_source, string clock_source_dir) {
            object data_source_subst = data_source;
            if (data_source == System.DBNull.Value) {
                data_source_subst = null;
            }
            object data_source_dir_subst = data_source_dir;
            if (data_source_dir == System.DBNull.Value) {
                data_source_dir_subst = null;
            }
            object[] parameters = new object[] {
                    data_source_subst,
                    data_source_dir_subst,
                    clock_source,
                    clock_source_dir};
            _behavior.Invoke(0, parameters);
        }

        /// <summary>
        /// Only clock_source is a required string. The first two optional arguments use attributes
        /// because it follows them, and the last uses a C# default. Example: (null, null, "c")
        /// becomes [null, null, "c", null].
        /// </summary>
        public virtual void Command([Optional] [DefaultParameterValue(null)] object data_source, [Optional] [DefaultParameterValue(null)] object data_source_dir, string clock_source, object clock_source_dir = null) {
            object data_source_subst = data_source;
            if (data_source == System.DBNull.Value) {
                data_source_subst = null;
            }
            object data_source_dir_subst = data_source_dir;
            if (data_source_dir == System.DBNull.Value) {
                data_source_dir_subst = null;
            }
            object clock_source_dir_subst = clock_source_dir;
            if (clock_source_dir == System.DBNull.Value) {
                clock_source_dir_subst = null;
            }
            object[] parameters = new object[] {
                    data_source_subst,
                    data_source_dir_subst,
                    clock_source,
                    clock_source_dir_subst};
            _behavior.Invoke(0, parameters);
        }

        /// <summary>
        /// Three leading optional arguments and one required string at the end. Example:
        /// (DBNull.Value, DBNull.Value, DBNull.Value, "d") becomes [null, null, null, "d"].
        /// </summary>
        public virtual void Command([Optional] [DefaultParameterValue(null)] object data_source, [Optional] [DefaultParameterValue(null)] object data_source_dir, [Optional] [DefaultParameterValue(null)] object clock_source, string clock_source_dir) {
            object data_source_subst = data_source;
            if (data_source == System.DBNull.Value) {
                data_source_subst = null;
            }
            object data_source_dir_subst = data_source_dir;
            if (data_source_dir == System.DBNull.Value) {
                data_source_dir_subst = null;
            }
            object clock_source_subst = clock_source;
            if (clock_source == System.DBNull.Value) {
                clock_source_subst = null;
            }
            object[] parameters = new object[] {
                    data_source_subst,
                    data_source_dir_subst,
                    clock_source_subst,
                    clock_source_dir};
            _behavior.Invoke(0, parameters);
        }

        /// <summary>
        /// Every argument is object with a C# default, so Command() sends four nulls. It is also
        /// the only overload here that accepts a non-string value in all four slots, so a call such
        /// as Command(1, 2, 3, 4) can only resolve to it.
        /// </summary>
        public virtual void Command(object data_source = null, object data_source_dir = null, object clock_source = null, object clock_source_dir = null) {
            object data_source_subst = data_source;
            if (data_source == System.DBNull.Value) {
                data_source_subst = null;
            }
            object data_source_dir_subst = data_source_dir;
            if (data_source_dir == System.DBNull.Value) {
                data_source_dir_subst = null;
            }
            object clock_source_subst = clock_source;
            if (clock_source == System.DBNull.Value) {
                clock_source_subst = null;
            }
            object clock_source_dir_subst = clock_source_dir;
            if (clock_source_dir == System.DBNull.Value) {
                clock_source_dir_subst = null;
            }
            object[] parameters = new object[] {
                    data_source_subst,
                    data_source_dir_subst,
                    clock_source_subst,
                    clock_source_dir_subst};
            _behavior.Invoke(0, parameters);
        }

        /// <summary>
        /// Packs arguments exactly as Command does but invokes index 1 and reads two reply
        /// elements. Unboxing needs the exact boxed type, so slot 0 must hold a double and slot 1
        /// an int. Otherwise InvalidCastException is thrown; a null element throws
        /// NullReferenceException and a shorter array IndexOutOfRangeException.
        /// </summary>
        public virtual void QuerySendValidOn(string data_source, string data_source_dir, string clock_source, string clock_source_dir, out double value, out int result_state) {
            object[] parameters = new object[] {
                    data_source,
                    data_source_dir,
                    clock_source,
                    clock_source_dir};
            // Example: with a reply of [1.5, 0], value becomes 1.5 and result_state 0. Elements
            // after index 1 are ignored.
            object[] __ret = _behavior.Invoke(1, parameters);
            value = ((double)(__ret[0]));
            result_state = ((int)(__ret[1]));
        }

        /// <summary>
        /// Unlike the Command group, even the last input uses the attribute form here, because the
        /// two out parameters after it are required and C# defaults may not precede them.
        /// </summary>
        public virtual void QuerySendValidOn(string data_source, string data_source_dir, string clock_source, [Optional] [DefaultParameterValue(null)] object clock_source_dir, out double value, out int result_state) {
            object clock_source_dir_subst = clock_source_dir;
            // A DBNull.Value in the fourth input becomes null, so ("a", "b", "c", DBNull.Value) is
            // sent as ["a", "b", "c", null] before the reply is unboxed.
            if (clock_source_dir == System.DBNull.Value) {
                clock_source_dir_subst = null;
            }
            object[] parameters = new object[] {
                    data_source,
                    data_source_dir,
                    clock_source,
                    clock_source_dir_subst};
            object[] __ret = _behavior.Invoke(1, parameters);
            value = ((double)(__ret[0]));
            result_state = ((int)(__ret[1]));
        }

        /// <summary>
        /// Third input optional and fourth required. ("a", "b", DBNull.Value, "d") is sent as ["a",
        /// "b", null, "d"]; the reply handling matches the other overloads of this group.
        /// </summary>
        public virtual void QuerySendValidOn(string data_source, string data_source_dir, [Optional] [DefaultParameterValue(null)] object clock_source, string clock_source_dir, out double value, out int result_state) {
            object clock_source_subst = clock_source;
            if (clock_source == System.DBNull.Value) {
                clock_source_subst = null;
            }
            object[] parameters = new object[] {
                    data_source,
                    data_source_dir,
                    clock_source_subst,
                    clock_source_dir};
            object[] __ret = _behavior.Invoke(1, parameters);
            value = ((double)(__ret[0]));
            result_state = ((int)(__ret[1]));
        }

        /// <summary>
        /// Both clock inputs are optional. ("a", "b", null, DBNull.Value) is sent as ["a", "b",
        /// null, null], since null passes through untouched and DBNull.Value is converted.
        /// </summary>
        public virtual void QuerySendValidOn(string data_source, string data_source_dir, [Optional] [DefaultParameterValue(null)] object clock_source, [Optional] [DefaultParameterValue(null)] object clock_source_dir, out double value, out int result_state) {
            object clock_source_subst = clock_source;
            if (clock_source == System.DBNull.Value) {
                clock_source_subst = null;
            }
            object clock_source_dir_subst = clock_source_dir;
            if (clock_source_dir == System.DBNull.Value) {
                clock_source_dir_subst = null;
            }
            object[] parameters = new object[] {
                    data_source,
                    data_source_dir,
                    clock_source_subst,
                    clock_source_dir_subst};
            object[] __ret = _behavior.Invoke(1, parameters);
            value = ((double)(__ret[0]));
            result_state = ((int)(__ret[1]));
        }

        /// <summary>
        /// Second input optional and the rest required strings. ("a", DBNull.Value, "c", "d") is
        /// sent as ["a", null, "c", "d"].
        /// </summary>
        public virtual void QuerySendValidOn(string data_source, [Optional] [DefaultParameterValue(null)] object data_source_dir, string clock_source, string clock_source_dir, out double value, out int result_state) {
            object data_source_dir_subst = data_source_dir;
            if (data_source_dir == System.DBNull.Value) {
                data_source_dir_subst = null;
            }
            object[] parameters = new object[] {
                    data_source,
                    data_source_dir_subst,
                    clock_source,
                    clock_source_dir};
            object[] __ret = _behavior.Invoke(1, parameters);
            value = ((double)(__ret[0]));
            result_state = ((int)(__ret[1]));
        }

        /// <summary>
        /// Second and fourth inputs optional, each checked on its own. ("a", 3, "c", DBNull.Value)
        /// is sent as ["a", 3, "c", null], keeping the boxed 3.
        /// </summary>
        public virtual void QuerySendValidOn(string data_source, [Optional] [DefaultParameterValue(null)] object data_source_dir, string clock_source, [Optional] [DefaultParameterValue(null)] object clock_source_dir, out double value, out int result_state) {
            object data_source_dir_subst = data_source_dir;
            if (data_source_dir == System.DBNull.Value) {
                data_source_dir_subst = null;
            }
            object clock_source_dir_subst = clock_source_dir;
            if (clock_source_dir == System.DBNull.Value) {
                clock_source_dir_subst = null;
            }
            object[] parameters = new object[] {
                    data_source,
                    data_source_dir_subst,
                    clock_source,
                    clock_source_dir_subst};
            object[] __ret = _behavior.Invoke(1, parameters);
            value = ((double)(__ret[0]));
            result_state = ((int)(__ret[1]));
        }

        /// <summary>
        /// Middle pair optional. ("a", DBNull.Value, DBNull.Value, "d") is sent as ["a", null,
        /// null, "d"].
        /// </summary>
        public virtual void QuerySendValidOn(string data_source, [Optional] [DefaultParameterValue(null)] object data_source_dir, [Optional] [DefaultParameterValue(null)] object clock_source, string clock_source_dir, out double value, out int result_state) {
            object data_source_dir_subst = data_source_dir;
            if (data_source_dir == System.DBNull.Value) {
                data_source_dir_subst = null;
            }
            object clock_source_subst = clock_source;
            if (clock_source == System.DBNull.Value) {
                clock_source_subst = null;
            }
            object[] parameters = new object[] {
                    data_source,
                    data_source_dir_subst,
                    clock_source_subst,
                    clock_source_dir};
            object[] __ret = _behavior.Invoke(1, parameters);
            value = ((double)(__ret[0]));
            result_state = ((int)(__ret[1]));
        }

        /// <summary>
        /// Only the first input must be a string. The last three are filtered independently, so
        /// ("x", DBNull.Value, "c", null) is sent as ["x", null, "c", null].
        /// </summary>
        public virtual void QuerySendValidOn(string data_source, [Optional] [DefaultParameterValue(null)] object data_source_dir, [Optional] [DefaultParameterValue(null)] object clock_source, [Optional] [DefaultParameterValue(null)] object clock_source_dir, out double value, out int result_state) {
            object data_source_dir_subst = data_source_dir;
            if (data_source_dir == System.DBNull.Value) {
                data_source_dir_subst = null;
            }
            object clock_source_subst = clock_source;
            if (clock_source == System.DBNull.Value) {
                clock_source_subst = null;
            }
            object clock_source_dir_subst = clock_source_dir;
            if (clock_source_dir == System.DBNull.Value) {
                clock_source_dir_subst = null;
            }
            object[] parameters = new object[] {
                    data_source,
                    data_source_dir_subst,
                    clock_source_subst,
                    clock_source_dir_subst};
            object[] __ret = _behavior.Invoke(1, parameters);
            value = ((double)(__ret[0]));
            result_state = ((int)(__ret[1]));
        }

        /// <summary>
        /// First input optional, the other three required strings. (DBNull.Value, "b", "c", "d") is
        /// sent as [null, "b", "c", "d"].
        /// </summary>
        public virtual void QuerySendValidOn([Optional] [DefaultParameterValue(null)] object data_source, string data_source_dir, string clock_source, string clock_source_dir, out double value, out int result_state) {
            object data_source_subst = data_source;
            if (data_source == System.DBNull.Value) {
                data_source_subst = null;
            }
            object[] parameters = new object[] {
                    data_source_subst,
                    data_source_dir,
                    clock_source,
                    clock_source_dir};
            object[] __ret = _behavior.Invoke(1, parameters);
            value = ((double)(__ret[0]));
            result_state = ((int)(__ret[1]));
        }

        /// <summary>
        /// First and last inputs optional. (DBNull.Value, "b", "c", DBNull.Value) is sent as [null,
        /// "b", "c", null].
        /// </summary>
        public virtual void QuerySendValidOn([Optional] [DefaultParameterValue(null)] object data_source, string data_source_dir, string clock_source, [Optional] [DefaultParameterValue(null)] object clock_source_dir, out double value, out int result_state) {
            object data_source_subst = data_source;
            if (data_source == System.DBNull.Value) {
                data_source_subst = null;
            }
            object clock_source_dir_subst = clock_source_dir;
            if (clock_source_dir == System.DBNull.Value) {
                clock_source_dir_subst = null;
            }
            object[] parameters = new object[] {
                    data_source_subst,
                    data_source_dir,
                    clock_source,
                    clock_source_dir_subst};
            object[] __ret = _behavior.Invoke(1, parameters);
            value = ((double)(__ret[0]));
            result_state = ((int)(__ret[1]));
        }

        /// <summary>
        /// Alternating optional slots 0 and 2. (null, "b", DBNull.Value, "d") is sent as [null,
        /// "b", null, "d"].
        /// </summary>
        public virtual void QuerySendValidOn([Optional] [DefaultParameterValue(null)] object data_source, string data_source_dir, [Optional] [DefaultParameterValue(null)] object clock_source, string clock_source_dir, out double value, out int result_state) {
            object data_source_subst = data_source;
            if (data_source == System.DBNull.Value) {
                data_source_subst = null;
            }
            object clock_source_subst = clock_source;
            if (clock_source == System.DBNull.Value) {
                clock_source_subst = null;
            }
            object[] parameters = new object[] {
                    data_source_subst,
                    data_source_dir,
                    clock_source_subst,
                    clock_source_dir};
            object[] __ret = _behavior.Invoke(1, parameters);
            value = ((double)(__ret[0]));
            result_state = ((int)(__ret[1]));
        }

        /// <summary>
        /// Only data_source_dir is a required string. (1, "b", 2, 3) is sent as [1, "b", 2, 3] with
        /// every boxed number unchanged.
        /// </summary>
        public virtual void QuerySendValidOn([Optional] [DefaultParameterValue(null)] object data_source, string data_source_dir, [Optional] [DefaultParameterValue(null)] object clock_source, [Optional] [DefaultParameterValue(null)] object clock_source_dir, out double value, out int result_state) {
            object data_source_subst = data_source;
            if (data_source == System.DBNull.Value) {
                data_source_subst = null;
            }
            object clock_source_subst = clock_source;
            if (clock_source == System.DBNull.Value) {
                clock_source_subst = null;
            }
            object clock_source_dir_subst = clock_source_dir;
            if (clock_source_dir == System.DBNull.Value) {
                clock_source_dir_subst = null;
            }
            object[] parameters = new object[] {
                    data_source_subst,
                    data_source_dir,
                    clock_source_subst,
                    clock_source_dir_subst};
            object[] __ret = _behavior.Invoke(1, parameters);
            value = ((double)(__ret[0]));
            result_state = ((int)(__ret[1]));
        }

        /// <summary>
        /// Leading pair optional, clock pair required. (DBNull.Value, DBNull.Value, "c", "d") is
        /// sent as [null, null, "c", "d"].
        /// </summary>
        public virtual void QuerySendValidOn([Optional] [DefaultParameterValue(null)] object data_source, [Optional] [DefaultParameterValue(null)] object data_source_dir, string clock_source, string clock_source_dir, out double value, out int result_state) {
            object data_source_subst = data_source;
            if (data_source == System.DBNull.Value) {
                data_source_subst = null;
            }
            object data_source_dir_subst = data_source_dir;
            if (data_source_dir == System.DBNull.Value) {
                data_source_dir_subst = null;
            }
            object[] parameters = new object[] {
                    data_source_subst,
                    data_source_dir_subst,
                    clock_source,
                    clock_source_dir};
            object[] __ret = _behavior.Invoke(1, parameters);
            value = ((double)(__ret[0]));
            result_state = ((int)(__ret[1]));
        }

        /// <summary>
        /// Only clock_source is required. (DBNull.Value, "x", "c", DBNull.Value) is sent as [null,
        /// "x", "c", null].
        /// </summary>
        public virtual void QuerySendValidOn([Optional] [DefaultParameterValue(null)] object data_source, [Optional] [DefaultParameterValue(null)] object data_source_dir, string clock_source, [Optional] [DefaultParameterValue(null)] object clock_source_dir, out double value, out int result_state) {
            object data_source_subst = data_source;
            if (data_source == System.DBNull.Value) {
                data_source_subst = null;
            }
            object data_source_dir_subst = data_source_dir;
            if (data_source_dir == System.DBNull.Value) {
                data_source_dir_subst = null;
            }
            object clock_source_dir_subst = clock_source_dir;
            if (clock_source_dir == System.DBNull.Value) {
                clock_source_dir_subst = null;
            }
            object[] parameters = new object[] {
                    data_source_subst,
                    data_source_dir_subst,
                    clock_source,
                    clock_source_dir_subst};
            object[] __ret = _behavior.Invoke(1, parameters);
            value = ((double)(__ret[0]));
            result_state = ((int)(__ret[1]));
        }

        /// <summary>
        /// Three leading optional inputs, last one required. (null, null, null, "d") is sent as
        /// [null, null, null, "d"].
        /// </summary>
        public virtual void QuerySendValidOn([Optional] [DefaultParameterValue(null)] object data_source, [Optional] [DefaultParameterValue(null)] object data_source_dir, [Optional] [DefaultParameterValue(null)] object clock_source, string clock_source_dir, out double value, out int result_state) {
            object data_source_subst = data_source;
            if (data_source == System.DBNull.Value) {
                data_source_subst = null;
            }
            object data_source_dir_subst = data_source_dir;
            if (data_source_dir == System.DBNull.Value) {
                data_source_dir_subst = null;
            }
            object clock_source_subst = clock_source;
            if (clock_source == System.DBNull.Value) {
                clock_source_subst = null;
            }
            object[] parameters = new object[] {
                    data_source_subst,
                    data_source_dir_subst,
                    clock_source_subst,
                    clock_source_dir};
            object[] __ret = _behavior.Invoke(1, parameters);
            value = ((double)(__ret[0]));
            result_state = ((int)(__ret[1]));
        }

        /// <summary>
        /// All four inputs are object, so this is the only overload of the group accepting
        /// non-string values in every slot. If all four are omitted or DBNull.Value, Invoke
        /// receives four nulls, and the two outputs still come from reply elements 0 and 1.
        /// </summary>
        public virtual void QuerySendValidOn([Optional] [DefaultParameterValue(null)] object data_source, [Optional] [DefaultParameterValue(null)] object data_source_dir, [Optional] [DefaultParameterValue(null)] object clock_source, [Optional] [DefaultParameterValue(null)] object clock_source_dir, out double value, out int result_state) {
            object data_source_subst = data_source;
            if (data_source == System.DBNull.Value) {
                data_source_subst = null;
            }
            object data_source_dir_subst = data_source_dir;
            if (data_source_dir == System.DBNull.Value) {
                data_source_dir_subst = null;
            }
            object clock_source_subst = clock_source;
            if (clock_source == System.DBNull.Value) {
                clock_source_subst = null;
            }
            object clock_source_dir_subst = clock_source_dir;
            if (clock_source_dir == System.DBNull.Value) {
                clock_source_dir_subst = null;
            }
            object[] parameters = new object[] {
                    data_source_subst,
                    data_source_dir_subst,
                    clock_source_subst,
                    clock_source_dir_subst};
            object[] __ret = _behavior.Invoke(1, parameters);
            value = ((double)(__ret[0]));
            result_state = ((int)(__ret[1]));
        }

        /// <summary>
        /// Same packing again, but it invokes index 2 and unboxes only reply element 0 to double.
        /// There is no state output, so a reply needs just one element, and any later elements are
        /// ignored.
        /// </summary>
        public virtual void QuerySendValidOff(string data_source, string data_source_dir, string clock_source, string clock_source_dir, out double value) {
            object[] parameters = new object[] {
                    data_source,
                    data_source_dir,
                    clock_source,
                    clock_source_dir};
            // Index 2 pairs with QuerySendValidOffTimeout. Example: a reply of [2.25] sets value
            // to 2.25, while a reply whose first element is a boxed int throws
            // InvalidCastException.
            object[] __ret = _behavior.Invoke(2, parameters);
            value = ((double)(__ret[0]));
        }

        /// <summary>
        /// Fourth input optional in attribute form, since the required out parameter follows it.
        /// ("a", "b", "c", DBNull.Value) is sent as ["a", "b", "c", null].
        /// </summary>
        public virtual void QuerySendValidOff(string data_source, string data_source_dir, string clock_source, [Optional] [DefaultParameterValue(null)] object clock_source_dir, out double value) {
            object clock_source_dir_subst = clock_source_dir;
            if (clock_source_dir == System.DBNull.Value) {
                clock_source_dir_subst = null;
            }
            object[] parameters = new object[] {
                    data_source,
                    data_source_dir,
                    clock_source,
                    clock_source_dir_subst};
            object[] __ret = _behavior.Invoke(2, parameters);
            value = ((double)(__ret[0]));
        }

        /// <summary>
        /// Third input optional. ("a", "b", DBNull.Value, "d") is sent as ["a", "b", null, "d"].
        /// </summary>
        public virtual void QuerySendValidOff(string data_source, string data_source_dir, [Optional] [DefaultParameterValue(null)] object clock_source, string clock_source_dir, out double value) {
            object clock_source_subst = clock_source;
            if (clock_source == System.DBNull.Value) {
                clock_source_subst = null;
            }
            object[] parameters = new object[] {
                    data_source,
                    data_source_dir,
                    clock_source_subst,
                    clock_source_dir};
            object[] __ret = _behavior.Invoke(2, parameters);
            value = ((double)(__ret[0]));
        }

        /// <summary>
        /// Both clock inputs optional and filtered separately. ("a", "b", 4, DBNull.Value) is sent
        /// as ["a", "b", 4, null].
        /// </summary>
        public virtual void QuerySendValidOff(string data_source, string data_source_dir, [Optional] [DefaultParameterValue(null)] object clock_source, [Optional] [DefaultParameterValue(null)] object clock_source_dir, out double value) {
            object clock_source_subst = clock_source;
            if (clock_source == System.DBNull.Value) {
                clock_source_subst = null;
            }
            object clock_source_dir_subst = clock_source_dir;
            if (clock_source_dir == System.DBNull.Value) {
                clock_source_dir_subst = null;
            }
            object[] parameters = new object[] {
                    data_source,
                    data_source_dir,
                    clock_source_subst,
                    clock_source_dir_subst};
            object[] __ret = _behavior.Invoke(2, parameters);
            value = ((double)(__ret[0]));
        }

        /// <summary>
        /// Second input optional. ("a", DBNull.Value, "c", "d") is sent as ["a", null, "c", "d"].
        /// </summary>
        public virtual void QuerySendValidOff(string data_source, [Optional] [DefaultParameterValue(null)] object data_source_dir, string clock_source, string clock_source_dir, out double value) {
            object data_source_dir_subst = data_source_dir;
            if (data_source_dir == System.DBNull.Value) {
                data_source_dir_subst = null;
            }
            object[] parameters = new object[] {
                    data_source,
                    data_source_dir_subst,
                    clock_source,
                    clock_source_dir};
            object[] __ret = _behavior.Invoke(2, parameters);
            value = ((double)(__ret[0]));
        }

        /// <summary>
        /// Second and fourth inputs optional. ("a", null, "c", DBNull.Value) is sent as ["a", null,
        /// "c", null].
        /// </summary>
        public virtual void QuerySendValidOff(string data_source, [Optional] [DefaultParameterValue(null)] object data_source_dir, string clock_source, [Optional] [DefaultParameterValue(null)] object clock_source_dir, out double value) {
            object data_source_dir_subst = data_source_dir;
            if (data_source_dir == System.DBNull.Value) {
                data_source_dir_subst = null;
            }
            object clock_source_dir_subst = clock_source_dir;
            if (clock_source_dir == System.DBNull.Value) {
                clock_source_dir_subst = null;
            }
            object[] parameters = new object[] {
                    data_source,
                    data_source_dir_subst,
                    clock_source,
                    clock_source_dir_subst};
            object[] __ret = _behavior.Invoke(2, parameters);
            value = ((double)(__ret[0]));
        }

        /// <summary>
        /// Middle pair optional. ("a", DBNull.Value, 6, "d") is sent as ["a", null, 6, "d"].
        /// </summary>
        public virtual void QuerySendValidOff(string data_source, [Optional] [DefaultParameterValue(null)] object data_source_dir, [Optional] [DefaultParameterValue(null)] object clock_source, string clock_source_dir, out double value) {
            object data_source_dir_subst = data_source_dir;
            if (data_source_dir == System.DBNull.Value) {
                data_source_dir_subst = null;
            }
            object clock_source_subst = clock_source;
            if (clock_source == System.DBNull.Value) {
                clock_source_subst = null;
            }
            object[] parameters = new object[] {
                    data_source,
                    data_source_dir_subst,
                    clock_source_subst,
                    clock_source_dir};
            object[] __ret = _behavior.Invoke(2, parameters);
            value = ((double)(__ret[0]));
        }

        /// <summary>
        /// Only data_source is a required string. ("x", DBNull.Value, DBNull.Value, DBNull.Value)
        /// is sent as ["x", null, null, null].
        /// </summary>
        public virtual void QuerySendValidOff(string data_source, [Optional] [DefaultParameterValue(null)] object data_source_dir, [Optional] [DefaultParameterValue(null)] object clock_source, [Optional] [DefaultParameterValue(null)] object clock_source_dir, out double value) {
            object data_source_dir_subst = data_source_dir;
            if (data_source_dir == System.DBNull.Value) {
                data_source_dir_subst = null;
            }
            object clock_source_subst = clock_source;
            if (clock_source == System.DBNull.Value) {
                clock_source_subst = null;
            }
            object clock_source_dir_subst = clock_source_dir;
            if (clock_source_dir == System.DBNull.Value) {
                clock_source_dir_subst = null;
            }
            object[] parameters = new object[] {
                    data_source,
                    data_source_dir_subst,
                    clock_source_subst,
                    clock_source_dir_subst};
            object[] __ret = _behavior.Invoke(2, parameters);
            value = ((double)(__ret[0]));
        }

        /// <summary>
        /// First input optional. (DBNull.Value, "b", "c", "d") is sent as [null, "b", "c", "d"].
        /// </summary>
        public virtual void QuerySendValidOff([Optional] [DefaultParameterValue(null)] object data_source, string data_source_dir, string clock_source, string clock_source_dir, out double value) {
            object data_source_subst = data_source;
            if (data_source == System.DBNull.Value) {
                data_source_subst = null;
            }
            object[] parameters = new object[] {
                    data_source_subst,
                    data_source_dir,
                    clock_source,
                    clock_source_dir};
            object[] __ret = _behavior.Invoke(2, parameters);
            value = ((double)(__ret[0]));
        }

        /// <summary>
        /// First and last inputs optional. (7, "b", "c", DBNull.Value) is sent as [7, "b", "c",
        /// null].
        /// </summary>
        public virtual void QuerySendValidOff([Optional] [DefaultParameterValue(null)] object data_source, string data_source_dir, string clock_source, [Optional] [DefaultParameterValue(null)] object clock_source_dir, out double value) {
            object data_source_subst = data_source;
            if (data_source == System.DBNull.Value) {
                data_source_subst = null;
            }
            object clock_source_dir_subst = clock_source_dir;
            if (clock_source_dir == System.DBNull.Value) {
                clock_source_dir_subst = null;
            }
            object[] parameters = new object[] {
                    data_source_subst,
                    data_source_dir,
                    clock_source,
                    clock_source_dir_subst};
            object[] __ret = _behavior.Invoke(2, parameters);
            value = ((double)(__ret[0]));
        }

        /// <summary>
        /// Alternating optional slots 0 and 2. (DBNull.Value, "b", DBNull.Value, "d") is sent as
        /// [null, "b", null, "d"].
        /// </summary>
        public virtual void QuerySendValidOff([Optional] [DefaultParameterValue(null)] object data_source, string data_source_dir, [Optional] [DefaultParameterValue(null)] object clock_source, string clock_source_dir, out double value) {
            object data_source_subst = data_source;
            if (data_source == System.DBNull.Value) {
                data_source_subst = null;
            }
            object clock_source_subst = clock_source;
            if (clock_source == System.DBNull.Value) {
                clock_source_subst = null;
            }
            object[] parameters = new object[] {
                    data_source_subst,
                    data_source_dir,
                    clock_source_subst,
                    clock_source_dir};
            object[] __ret = _behavior.Invoke(2, parameters);
            value = ((double)(__ret[0]));
        }

        /// <summary>
        /// Only data_source_dir is a required string. (null, "b", DBNull.Value, 8) is sent as
        /// [null, "b", null, 8].
        /// </summary>
        public virtual void QuerySendValidOff([Optional] [DefaultParameterValue(null)] object data_source, string data_source_dir, [Optional] [DefaultParameterValue(null)] object clock_source, [Optional] [DefaultParameterValue(null)] object clock_source_dir, out double value) {
            object data_source_subst = data_source;
            if (data_source == System.DBNull.Value) {
                data_source_subst = null;
            }
            object clock_source_subst = clock_source;
            if (clock_source == System.DBNull.Value) {
                clock_source_subst = null;
            }
            object clock_source_dir_subst = clock_source_dir;
            if (clock_source_dir == System.DBNull.Value) {
                clock_source_dir_subst = null;
            }
            object[] parameters = new object[] {
                    data_source_subst,
                    data_source_dir,
                    clock_source_subst,
                    clock_source_dir_subst};
            object[] __ret = _behavior.Invoke(2, parameters);
            value = ((double)(__ret[0]));
        }

        /// <summary>
        /// Leading pair optional. (DBNull.Value, 2, "c", "d") is sent as [null, 2, "c", "d"].
        /// </summary>
        public virtual void QuerySendValidOff([Optional] [DefaultParameterValue(null)] object data_source, [Optional] [DefaultParameterValue(null)] object data_source_dir, string clock_source, string clock_source_dir, out double value) {
            object data_source_subst = data_source;
            if (data_source == System.DBNull.Value) {
                data_source_subst = null;
            }
            object data_source_dir_subst = data_source_dir;
            if (data_source_dir == System.DBNull.Value) {
                data_source_dir_subst = null;
            }
            object[] parameters = new object[] {
                    data_source_subst,
                    data_source_dir_subst,
                    clock_source,
                    clock_source_dir};
            object[] __ret = _behavior.Invoke(2, parameters);
            value = ((double)(__ret[0]));
        }

        /// <summary>
        /// Only clock_source is required. (DBNull.Value, DBNull.Value, "c", DBNull.Value) is sent
        /// as [null, null, "c", null].
        /// </summary>
        public virtual void QuerySendValidOff([Optional] [DefaultParameterValue(null)] object data_source, [Optional] [DefaultParameterValue(null)] object data_source_dir, string clock_source, [Optional] [DefaultParameterValue(null)] object clock_source_dir, out double value) {
            object data_source_subst = data_source;
            if (data_source == System.DBNull.Value) {
                data_source_subst = null;
            }
            object data_source_dir_subst = data_source_dir;
            if (data_source_dir == System.DBNull.Value) {
                data_source_dir_subst = null;
            }
            object clock_source_dir_subst = clock_source_dir;
            if (clock_source_dir == System.DBNull.Value) {
                clock_source_dir_subst = null;
            }
            object[] parameters = new object[] {
                    data_source_subst,
                    data_source_dir_subst,
                    clock_source,
                    clock_source_dir_subst};
            object[] __ret = _behavior.Invoke(2, parameters);
            value = ((double)(__ret[0]));
        }

        /// <summary>
        /// Three leading optional inputs and a required fourth string. (1, DBNull.Value, null, "d")
        /// is sent as [1, null, null, "d"].
        /// </summary>
        public virtual void QuerySendValidOff([Optional] [DefaultParameterValue(null)] object data_source, [Optional] [DefaultParameterValue(null)] object data_source_dir, [Optional] [DefaultParameterValue(null)] object clock_source, string clock_source_dir, out double value) {
            object data_source_subst = data_source;
            if (data_source == System.DBNull.Value) {
                data_source_subst = null;
            }
            object data_source_dir_subst = data_source_dir;
            if (data_source_dir == System.DBNull.Value) {
                data_source_dir_subst = null;
            }
            object clock_source_subst = clock_source;
            if (clock_source == System.DBNull.Value) {
                clock_source_subst = null;
            }
            object[] parameters = new object[] {
                    data_source_subst,
                    data_source_dir_subst,
                    clock_source_subst,
                    clock_source_dir};
            object[] __ret = _behavior.Invoke(2, parameters);
            value = ((double)(__ret[0]));
        }

        /// <summary>
        /// Every input is object, so non-string values fit in any slot. With all four omitted,
        /// Invoke receives four nulls, and value still comes from reply element 0 with the same
        /// exact-type unboxing rule.
        /// </summary>
        public virtual void QuerySendValidOff([Optional] [DefaultParameterValue(null)] object data_source, [Optional] [DefaultParameterValue(null)] object data_source_dir, [Optional] [DefaultParameterValue(null)] object clock_source, [Optional] [DefaultParameterValue(null)] object clock_source_dir, out double value) {
            object data_source_subst = data_source;
            if (data_source == System.DBNull.Value) {
                data_source_subst = null;
            }
            object data_source_dir_subst = data_source_dir;
            if (data_source_dir == System.DBNull.Value) {
                data_source_dir_subst = null;
            }
            object clock_source_subst = clock_source;
            if (clock_source == System.DBNull.Value) {
                clock_source_subst = null;
            }
            object clock_source_dir_subst = clock_source_dir;
            if (clock_source_dir == System.DBNull.Value) {
                clock_source_dir_subst = null;
            }
            object[] parameters = new object[] {
                    data_source_subst,
                    data_source_dir_subst,
                    clock_source_subst,
                    clock_source_dir_subst};
            object[] __ret = _behavior.Invoke(2, parameters);
            value = ((double)(__ret[0]));
        }
    }
}
