/*
 * Wraps four SCPI MEASure nodes in typed classes. Each class looks up its IBehavior once in its
 * constructor, using an ISource and a hierarchy path, and then forwards every call to that
 * behavior. A call packs its arguments into an object array in a fixed order and calls Invoke with
 * a syntax index. Query methods then unbox values from the returned array into out parameters.
 * Each method's syntax index matches the Syntaxes slot read by its timeout property: 0 for the
 * command, and 1 or 2 for the queries. The hold-time class also accepts object for any of its four
 * text arguments and turns DBNull.Value into null before the call.
 */
using System;


using System.Runtime.InteropServices;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.BPERiod {
    /// <summary>
    /// Typed wrapper for the MEASure:BPERiod node, using three syntax slots: command 0, a query
    /// returning one double at 1, and a query returning a double plus an int state at 2. The
    /// behavior reference is its only state.
    /// </summary>
    public class BPERiodClass {

        /// <summary>
        /// Set once by the constructor and read by every property and method, each of which
        /// dereferences it, so it must be non-null before any member is used.
        /// </summary>
        private IBehavior _behavior;

        /// <summary>
        /// Internal, so only code in this assembly can create the wrapper from an ISource.
        /// </summary>
        internal BPERiodClass(ISource rh) {
            // A NullReferenceException raised during the lookup, such as when GetNode returns null
            // and .Resource is read, is caught and ignored. The object is then still constructed,
            // with _behavior left null.
            try {
                // Resolves the node under the "SCPI" root by the path "MEASure:BPERiod" and casts
                // its Resource to IBehavior. The cast throws InvalidCastException for a non-null
                // resource of another type; that exception is not caught.
                _behavior = (IBehavior) rh.GetNode("SCPI", new HierarchyPath("MEASure:BPERiod")).Resource;
            }
            catch(NullReferenceException) {
}
        }

        /// <summary>
        /// Reads and writes the Timeout of syntax 0, the slot Command invokes. Each get or set
        /// casts the syntax to IScpiBehaviorDescription, so a syntax of another type throws
        /// InvalidCastException.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value;
            }
        }

        /// <summary>
        /// Timeout of syntax 1, the slot both QuerySendValidOff overloads invoke. The value is
        /// stored on the syntax description itself, not cached in this class.
        /// </summary>
        public virtual int QuerySendValidOffTimeout {
            get {
                return ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value;
            }
        }

        /// <summary>
        /// Timeout of syntax 2, the slot both QuerySendValidOn overloads invoke. Changing it leaves
        /// the other two slots' timeouts untouched.
        /// </summary>
        public virtual int QuerySendValidOnTimeout {
            get {
                return ((IScpiBehaviorDescription)_behavior.Syntaxes[2]).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)_behavior.Syntaxes[2]).Timeout = value;
            }
        }

        /// <summary>
        /// Invokes syntax 0 with {source, idle_time}; the double is boxed into slot 1. The array
        /// Invoke returns is ignored.
        /// </summary>
        public virtual void Command(string source, double idle_time) {
            var objArray = new object[] {source, idle_time};

            _behavior.Invoke(0, objArray);
        }

        /// <summary>
        /// Same call as the double overload, except slot 1 carries the string unconverted instead
        /// of a boxed double. Any interpretation of the text is left to the behavior.
        /// </summary>
        public virtual void Command(string source, string idle_time) {
            var objArray = new object[] {source, idle_time};

            _behavior.Invoke(0, objArray);
        }

        /// <summary>
        /// Invokes syntax 1 and reads slot 0 of the returned array. The (double) cast is an unbox:
        /// it throws InvalidCastException unless the element is a boxed double (a boxed int or
        /// float fails), NullReferenceException if the element is null, and
        /// IndexOutOfRangeException if the array is empty.
        /// </summary>
        public virtual void QuerySendValidOff(string source, double idle_time, out double bperiod) {
            var objArray = new object[] {source, idle_time};

            var objArray1 = _behavior.Invoke(1, objArray);

            bperiod = (double) objArray1[0];
        }

        /// <summary>
        /// String idle_time variant of the single-value query. It uses the same syntax 1 and the
        /// same unboxing rules for the result.
        /// </summary>
        public virtual void QuerySendValidOff(string source, string idle_time, out double bperiod) {
            var objArray = new object[] {source, idle_time};

            var objArray1 = _behavior.Invoke(1, objArray);

            bperiod = (double) objArray1[0];
        }

        /// <summary>
        /// Invokes syntax 2 and expects two elements: slot 0 unboxed to double and slot 1 unboxed
        /// to int. Because out parameters write through to the caller's variables, bperiod is
        /// already set when a failing second unbox throws.
        /// </summary>
        public virtual void QuerySendValidOn(string source, double idle_time, out double bperiod, out int result_state) {
            var objArray = new object[] {source, idle_time};

            var objArray1 = _behavior.Invoke(2, objArray);

            bperiod = (double) objArray1[0];
            // The (int) unbox needs a boxed int exactly; a boxed long or double in slot 1 throws
            // InvalidCastException.
            result_state = (int) objArray1[1];
        }

        /// <summary>
        /// String idle_time variant of the two-value query. Its array layout and unboxing order
        /// match the double overload.
        /// </summary>
        public virtual void QuerySendValidOn(string source, string idle_time, out double bperiod, out int result_state) {
            var objArray = new object[] {source, idle_time};

            var objArray1 = _behavior.Invoke(2, objArray);

            bperiod = (double) objArray1[0];
            result_state = (int) objArray1[1];
        }

    }

}

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.BINTerval {

    /// <summary>
    /// Same layout as BPERiodClass, bound to MEASure:BINTerval: syntax 0 is the command, 1 the
    /// single-value query, 2 the value-plus-state query. idle_time is accepted as double or string.
    /// </summary>
    public class BINTervalClass {

        /// <summary>
        /// The one behavior every member of this class dereferences. It stays null if the
        /// constructor's lookup raised NullReferenceException.
        /// </summary>
        private IBehavior _behavior;

        /// <summary>
        /// Internal constructor; it resolves the node once, so later calls do no further lookup.
        /// </summary>
        internal BINTervalClass(ISource rh) {
            try {
                // A NullReferenceException here is swallowed by the catch below, leaving _behavior
                // null. Any other exception, including a failed cast, propagates to the caller.
                _behavior = (IBehavior) rh.GetNode("SCPI", new HierarchyPath("MEASure:BINTerval")).Resource;
            }
            catch(NullReferenceException) {
}
        }

        /// <summary>
        /// Timeout of syntax 0, used by both Command overloads.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value;
            }
        }

        /// <summary>
        /// Timeout of syntax 1, used by the QuerySendValidOff overloads.
        /// </summary>
        public virtual int QuerySendValidOffTimeout {
            get {
                return ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value;
            }
        }

        /// <summary>
        /// Timeout of syntax 2, used by the QuerySendValidOn overloads.
        /// </summary>
        public virtual int QuerySendValidOnTimeout {
            get {
                return ((IScpiBehaviorDescription)_behavior.Syntaxes[2]).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)_behavior.Syntaxes[2]).Timeout = value;
            }
        }

        /// <summary>
        /// Slot 0 is source and slot 1 is the boxed idle_time; the order must match syntax 0's
        /// parameters.
        /// </summary>
        public virtual void Command(string source, double idle_time) {
            var objArray = new object[] {source, idle_time};

            _behavior.Invoke(0, objArray);
        }

        /// <summary>
        /// Passes idle_time as text with no parsing in this class.
        /// </summary>
        public virtual void Command(string source, string idle_time) {
            var objArray = new object[] {source, idle_time};

            _behavior.Invoke(0, objArray);
        }

        /// <summary>
        /// Returns only slot 0 of syntax 1's result, unboxed to double. Extra elements in the
        /// returned array are ignored.
        /// </summary>
        public virtual void QuerySendValidOff(string source, double idle_time, out double binterval) {
            var objArray = new object[] {source, idle_time};

            var objArray1 = _behavior.Invoke(1, objArray);

            binterval = (double) objArray1[0];
        }

        /// <summary>
        /// String idle_time form; the result handling is the same as the double overload.
        /// </summary>
        public virtual void QuerySendValidOff(string source, string idle_time, out double binterval) {
            var objArray = new object[] {source, idle_time};

            var objArray1 = _behavior.Invoke(1, objArray);

            binterval = (double) objArray1[0];
        }

        /// <summary>
        /// Reads two slots from syntax 2's result. An array with fewer than two elements throws
        /// IndexOutOfRangeException after binterval has been written.
        /// </summary>
        public virtual void QuerySendValidOn(string source, double idle_time, out double binterval, out int result_state) {
            var objArray = new object[] {source, idle_time};

            var objArray1 = _behavior.Invoke(2, objArray);

            binterval = (double) objArray1[0];
            result_state = (int) objArray1[1];
        }

        /// <summary>
        /// String idle_time form of the two-value query.
        /// </summary>
        public virtual void QuerySendValidOn(string source, string idle_time, out double binterval, out int result_state) {
            var objArray = new object[] {source, idle_time};

            var objArray1 = _behavior.Invoke(2, objArray);

            binterval = (double) objArray1[0];
            result_state = (int) objArray1[1];
        }

    }

}

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.HOLDtime {

    /// <summary>
    /// Binds MEASure:HOLDtime, which uses only two syntaxes: command 0 and a query at 1 returning
    /// one double. Both take four text arguments in the fixed order data_source, data_source_dir,
    /// clock_source, clock_source_dir. Each has 16 overloads, one for every mix of string and
    /// object across those four parameters.
    /// </summary>
    public class HOLDtimeClass {

        /// <summary>
        /// Shared by all 32 Command and Query overloads and by both timeout properties.
        /// </summary>
        private IBehavior _behavior;

        /// <summary>
        /// Internal constructor; it uses the same NullReferenceException handling as the other
        /// classes.
        /// </summary>
        internal HOLDtimeClass(ISource rh) {
            try {
                // Path "MEASure:HOLDtime" under the "SCPI" root; the resource must be an IBehavior
                // or the cast throws.
                _behavior = (IBehavior) rh.GetNode("SCPI", new HierarchyPath("MEASure:HOLDtime")).Resource;
            }
            catch(NullReferenceException) {
}
        }

        /// <summary>
        /// Timeout of syntax 0, used by every Command overload.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value;
            }
        }

        /// <summary>
        /// Timeout of syntax 1, used by every Query overload. This class has no syntax 2.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value;
            }
        }

        /// <summary>
        /// All-string form. The four arguments go straight into slots 0 to 3, with no DBNull
        /// handling because none is typed object.
        /// </summary>
        public virtual void Command(string data_source, string data_source_dir, string clock_source,
            string clock_source_dir) {
            var objArray = new object[] {data_source, data_source_dir, clock_source, clock_source_dir};

            _behavior.Invoke(0, objArray);
        }

        /// <summary>
        /// clock_source_dir may be any object and defaults to null. Omitting it, passing null, or
        /// passing DBNull.Value all put null in slot 3; any other object, including a non-string,
        /// is passed on unchanged.
        /// </summary>
        public virtual void Command(string data_source, string data_source_dir, string clock_source,
            object clock_source_dir = null) {
            object rhs = clock_source_dir;
            // clock_source_dir is typed object, so == is a reference comparison. That is enough
            // here because DBNull.Value is DBNull's only instance.
            if(clock_source_dir == System.DBNull.Value) {
                rhs = null;
            }

            var objArray = new object[] {data_source, data_source_dir, clock_source, rhs};

            _behavior.Invoke(0, objArray);
        }

        /// <summary>
        /// [Optional] with DefaultParameterValue(null) gives clock_source a null default even
        /// though a required string follows it. The "= null" syntax does not allow that in C#.
        /// </summary>
        public virtual void Command(string data_source, string data_source_dir, [Optional] [DefaultParameterValue(null)] object clock_source, string clock_source_dir) {
            object rhs = clock_source;
            if(clock_source == System.DBNull.Value) {
                rhs = null;
            }

            var objArray = new object[] {data_source, data_source_dir, rhs, clock_source_dir};

            _behavior.Invoke(0, objArray);
        }

        /// <summary>
        /// Both clock arguments are objects. The local rhs goes to slot 2 and lhs to slot 3, so the
        /// array position decides which parameter each fills, not the local's name.
        /// </summary>
        public virtual void Command(string data_source, string data_source_dir, object clock_source = null,
            object clock_source_dir = null) {
            object rhs = clock_source;
            if(clock_source == System.DBNull.Value) {
                rhs = null;
            }

            object lhs = clock_source_dir;
            if(clock_source_dir == System.DBNull.Value) {
                lhs = null;
            }

            // Slot order stays data_source, data_source_dir, clock_source, clock_source_dir, the
            // same as in every other overload.
            var objArray = new object[] {data_source, data_source_dir, rhs, lhs};

            _behavior.Invoke(0, objArray);
        }

        /// <summary>
        /// Only data_source_dir is an object here. It is attribute-optional because two required
        /// strings follow it.
        /// </summary>
        public virtual void Command(string data_source, [Optional] [DefaultParameterValue(null)] object data_source_dir,
            string clock_source, string clock_source_dir) {
            object rhs = data_source_dir;
            if(data_source_dir == System.DBNull.Value) {
                rhs = null;
            }

            var objArray = new object[] {data_source, rhs, clock_source, clock_source_dir};

            _behavior.Invoke(0, objArray);
        }

        /// <summary>
        /// data_source_dir and clock_source_dir are objects, each mapped from DBNull to null on its
        /// own. Example: ("A", DBNull.Value, "C", "D") sends {"A", null, "C", "D"}.
        /// </summary>
        public virtual void Command(string data_source, [Optional] [DefaultParameterValue(null)] object data_source_dir,
            string clock_source, object clock_source_dir = null) {
            object rhs = data_source_dir;
            if(data_source_dir == System.DBNull.Value) {
                rhs = null;
            }

            object lhs = clock_source_dir;
            if(clock_source_dir == System.DBNull.Value) {
                lhs = null;
            }

            var objArray = new object[] {data_source, rhs, clock_source, lhs};

            _behavior.Invoke(0, objArray);
        }

        /// <summary>
        /// Two middle arguments are attribute-optional objects, and the string clock_source_dir
        /// stays required.
        /// </summary>
        public virtual void Command(string data_source, [Optional] [DefaultParameterValue(null)] object data_source_dir,
            [Optional] [DefaultParameterValue(null)] object clock_source, string clock_source_dir) {
            object rhs = data_source_dir;
            if(data_source_dir == System.DBNull.Value) {
                rhs = null;
            }

            object lhs = clock_source;
            if(clock_source == System.DBNull.Value) {
                lhs = null;
            }

            var objArray = new object[] {data_source, rhs, lhs, clock_source_dir};

            _behavior.Invoke(0, objArray);
        }

        /// <summary>
        /// Only data_source is required and the other three default to null. Given just the first
        /// argument, this overload sends {data_source, null, null, null}.
        /// </summary>
        public virtual void Command(string data_source, object data_source_dir = null, object clock_source = null,
            object clock_source_dir = null) {
            object rhs = data_source_dir;
            if(data_source_dir == System.DBNull.Value) {
                rhs = null;
            }

            object lhs = clock_source;
            if(clock_source == System.DBNull.Value) {
                lhs = null;
            }

            // The third mapping; each of the three object arguments is checked separately, so any
            // subset can be DBNull.
            object clockSourceDirArg = clock_source_dir;
            if(clock_source_dir == System.DBNull.Value) {
                clockSourceDirArg = null;
            }

            var objArray = new object[] {data_source, rhs, lhs, clockSourceDirArg};

            _behavior.Invoke(0, objArray);
        }

        /// <summary>
        /// data_source itself is the object here, attribute-optional because three required strings
        /// follow.
        /// </summary>
        public virtual void Command([Optional] [DefaultParameterValue(null)] object data_source, string data_source_dir,
            string clock_source, string clock_source_dir) {
            object lhs = data_source;
            if(data_source == System.DBNull.Value) {
                lhs = null;
            }

            var objArray = new object[] {lhs, data_source_dir, clock_source, clock_source_dir};

            _behavior.Invoke(0, objArray);
        }

        /// <summary>
        /// First and last arguments are objects. The "= null" default works for clock_source_dir
        /// only because it is the last parameter.
        /// </summary>
        public virtual void Command([Optional] [DefaultParameterValue(null)] object data_source, string data_source_dir,
            string clock_source, object clock_source_dir = null) {
            object lhs = data_source;
            if(data_source == System.DBNull.Value) {
                lhs = null;
            }

            object clockSourceDirArg = clock_source_dir;
            if(clock_source_dir == System.DBNull.Value) {
                clockSourceDirArg = null;
            }

            var objArray = new object[] {lhs, data_source_dir, clock_source, clockSourceDirArg};

            _behavior.Invoke(0, objArray);
        }

        /// <summary>
        /// Objects at positions 0 and 2, strings at 1 and 3; each object is mapped independently.
        /// </summary>
        public virtual void Command([Optional] [DefaultParameterValue(null)] object data_source, string data_source_dir,
            [Optional] [DefaultParameterValue(null)] object clock_source, string clock_source_dir) {
            object lhs = data_source;
            if(data_source == System.DBNull.Value) {
                lhs = null;
            }

            object clockSourceArg = clock_source;
            if(clock_source == System.DBNull.Value) {
                clockSourceArg = null;
            }

            var objArray = new object[] {lhs, data_source_dir, clockSourceArg, clock_source_dir};

            _behavior.Invoke(0, objArray);
        }

        /// <summary>
        /// data_source_dir is the only required argument. data_source uses the attribute form, and
        /// both clock arguments use ordinary null defaults.
        /// </summary>
        public virtual void Command([Optional] [DefaultParameterValue(null)] object data_source, string data_source_dir,
            object clock_source = null, object clock_source_dir = null) {
            object lhs = data_source;
            if(data_source == System.DBNull.Value) {
                lhs = null;
            }

            object clockSourceArg = clock_source;
            if(clock_source == System.DBNull.Value) {
                clockSourceArg = null;
            }

            object clockSourceDirArg = clock_source_dir;
            if(clock_source_dir == System.DBNull.Value) {
                clockSourceDirArg = null;
            }

            var objArray = new object[] {lhs, data_source_dir, clockSourceArg, clockSourceDirArg};

            _behavior.Invoke(0, objArray);
        }

        /// <summary>
        /// Both data arguments are objects and both clock arguments are required strings.
        /// </summary>
        public virtual void Command([Optional] [DefaultParameterValue(null)] object data_source,
            [Optional] [DefaultParameterValue(null)] object data_source_dir, string clock_source,
            string clock_source_dir) {
            object lhs = data_source;
            if(data_source == System.DBNull.Value) {
                lhs = null;
            }

            object dataSourceDirArg = data_source_dir;
            if(data_source_dir == System.DBNull.Value) {
                dataSourceDirArg = null;
            }

            var objArray = new object[] {lhs, dataSourceDirArg, clock_source, clock_source_dir};

            _behavior.Invoke(0, objArray);
        }

        /// <summary>
        /// Three objects and one required string, clock_source, at position 2.
        /// </summary>
        public virtual void Command([Optional] [DefaultParameterValue(null)] object data_source,
            [Optional] [DefaultParameterValue(null)] object data_source_dir, string clock_source,
            object clock_source_dir = null) {
            object lhs = data_source;
            if(data_source == System.DBNull.Value) {
                lhs = null;
            }

            object dataSourceDirArg = data_source_dir;
            if(data_source_dir == System.DBNull.Value) {
                dataSourceDirArg = null;
            }

            object clockSourceDirArg = clock_source_dir;
            if(clock_source_dir == System.DBNull.Value) {
                clockSourceDirArg = null;
            }

            var objArray = new object[] {lhs, dataSourceDirArg, clock_source, clockSourceDirArg};

            _behavior.Invoke(0, objArray);
        }

        /// <summary>
        /// Only clock_source_dir is a required string; the three objects before it each get
        /// DBNull-to-null mapping.
        /// </summary>
        public virtual void Command([Optional] [DefaultParameterValue(null)] object data_source,
            [Optional] [DefaultParameterValue(null)] object data_source_dir,
            [Optional] [DefaultParameterValue(null)] object clock_source, string clock_source_dir) {
            object lhs = data_source;
            if(data_source == System.DBNull.Value) {
                lhs = null;
            }

            object dataSourceDirArg = data_source_dir;
            if(data_source_dir == System.DBNull.Value) {
                dataSourceDirArg = null;
            }

            object clockSourceArg = clock_source;
            if(clock_source == System.DBNull.Value) {
                clockSourceArg = null;
            }

            var objArray = new object[] {lhs, dataSourceDirArg, clockSourceArg, clock_source_dir};

            _behavior.Invoke(0, objArray);
        }

        /// <summary>
        /// Most general overload: every argument is object with a null default. Command() with no
        /// arguments can bind only here, since every other overload has a required parameter, and
        /// it sends four nulls.
        /// </summary>
        public virtual void Command(object data_source = null, object data_source_dir = null, object clock_source = null,
            object clock_source_dir = null) {
            object lhs = data_source;
            if(data_source == System.DBNull.Value) {
                lhs = null;
            }

            object dataSourceDirArg = data_source_dir;
            if(data_source_dir == System.DBNull.Value) {
                dataSourceDirArg = null;
            }

            object clockSourceArg = clock_source;
            if(clock_source == System.DBNull.Value) {
                clockSourceArg = null;
            }

            object clockSourceDirArg = clock_source_dir;
            if(clock_source_dir == System.DBNull.Value) {
                clockSourceDirArg = null;
            }

            // After mapping, any slot may be null, a string, or another object, and all of them
            // reach syntax 0 unchanged.
            var objArray = new object[] {lhs, dataSourceDirArg, clockSourceArg, clockSourceDirArg};

            _behavior.Invoke(0, objArray);
        }

        /// <summary>
        /// All-string query. It invokes syntax 1 with the four slots in order and unboxes slot 0 to
        /// double.
        /// </summary>
        public virtual void Query(string data_source, string data_source_dir, string clock_source,
            string clock_source_dir, out double holdtime) {
            var objArray = new object[] {data_source, data_source_dir, clock_source, clock_source_dir};

            var objArray1 = _behavior.Invoke(1, objArray);

            // Unbox rules as elsewhere: a non-double element throws InvalidCastException, a null
            // one NullReferenceException, an empty result IndexOutOfRangeException.
            holdtime = (double) objArray1[0];
        }

        /// <summary>
        /// Uses the same DBNull-to-null mapping as Command. The trailing out parameter is required,
        /// so clock_source_dir needs the attribute form rather than "= null".
        /// </summary>
        public virtual void Query(string data_source, string data_source_dir, string clock_source,
            [Optional] [DefaultParameterValue(null)] object clock_source_dir, out double holdtime) {
            object rhs = clock_source_dir;
            if(clock_source_dir == System.DBNull.Value) {
                rhs = null;
            }

            var objArray = new object[] {data_source, data_source_dir, clock_source, rhs};

            var objArray1 = _behavior.Invoke(1, objArray);

            holdtime = (double) objArray1[0];
        }

        /// <summary>
        /// clock_source is the object argument; it is mapped and placed in slot 2.
        /// </summary>
        public virtual void Query(string data_source, string data_source_dir,
            [Optional] [DefaultParameterValue(null)] object clock_source, string clock_source_dir, out double holdtime) {
            object rhs = clock_source;
            if(clock_source == System.DBNull.Value) {
                rhs = null;
            }

            var objArray = new object[] {data_source, data_source_dir, rhs, clock_source_dir};

            var objArray1 = _behavior.Invoke(1, objArray);

            holdtime = (double) objArray1[0];
        }

        /// <summary>
        /// Both clock arguments are objects, and both are attribute-optional because holdtime
        /// follows them.
        /// </summary>
        public virtual void Query(string data_source, string data_source_dir,
            [Optional] [DefaultParameterValue(null)] object clock_source,
            [Optional] [DefaultParameterValue(null)] object clock_source_dir, out double holdtime) {
            object rhs = clock_source;
            if(clock_source == System.DBNull.Value) {
                rhs = null;
            }

            object lhs = clock_source_dir;
            if(clock_source_dir == System.DBNull.Value) {
                lhs = null;
            }

            var objArray = new object[] {data_source, data_source_dir, rhs, lhs};

            var objArray1 = _behavior.Invoke(1, objArray);

            holdtime = (double) objArray1[0];
        }

        /// <summary>
        /// data_source_dir is the object, mapped into slot 1.
        /// </summary>
        public virtual void Query(string data_source, [Optional] [DefaultParameterValue(null)] object data_source_dir,
            string clock_source, string clock_source_dir, out double holdtime) {
            object rhs = data_source_dir;
            if(data_source_dir == System.DBNull.Value) {
                rhs = null;
            }

            var objArray = new object[] {data_source, rhs, clock_source, clock_source_dir};

            var objArray1 = _behavior.Invoke(1, objArray);

            holdtime = (double) objArray1[0];
        }

        /// <summary>
        /// Objects at positions 1 and 3, each mapped independently before syntax 1 is invoked.
        /// </summary>
        public virtual void Query(string data_source, [Optional] [DefaultParameterValue(null)] object data_source_dir,
            string clock_source, [Optional] [DefaultParameterValue(null)] object clock_source_dir,
            out double holdtime) {
            object rhs = data_source_dir;
            if(data_source_dir == System.DBNull.Value) {
                rhs = null;
            }

            object lhs = clock_source_dir;
            if(clock_source_dir == System.DBNull.Value) {
                lhs = null;
            }

            var objArray = new object[] {data_source, rhs, clock_source, lhs};

            var objArray1 = _behavior.Invoke(1, objArray);

            holdtime = (double) objArray1[0];
        }

        /// <summary>
        /// Objects at positions 1 and 2; clock_source_dir stays a required string.
        /// </summary>
        public virtual void Query(string data_source, [Optional] [DefaultParameterValue(null)] object data_source_dir,
            [Optional] [DefaultParameterValue(null)] object clock_source, string clock_source_dir, out double holdtime) {
            object rhs = data_source_dir;
            if(data_source_dir == System.DBNull.Value) {
                rhs = null;
            }

            object lhs = clock_source;
            if(clock_source == System.DBNull.Value) {
                lhs = null;
            }

            var objArray = new object[] {data_source, rhs, lhs, clock_source_dir};

            var objArray1 = _behavior.Invoke(1, objArray);

            holdtime = (double) objArray1[0];
        }

        /// <summary>
        /// Only data_source is a required string among the inputs. The three objects are each
        /// mapped, so ("A", DBNull.Value, null, "D") sends {"A", null, null, "D"}.
        /// </summary>
        public virtual void Query(string data_source, [Optional] [DefaultParameterValue(null)] object data_source_dir,
            [Optional] [DefaultParameterValue(null)] object clock_source, [Optional] [DefaultParameterValue(null)] object clock_source_dir,
            out double holdtime) {
            object rhs = data_source_dir;
            if(data_source_dir == System.DBNull.Value) {
                rhs = null;
            }

            object lhs = clock_source;
            if(clock_source == System.DBNull.Value) {
                lhs = null;
            }

            object clockSourceDirArg = clock_source_dir;
            if(clock_source_dir == System.DBNull.Value) {
                clockSourceDirArg = null;
            }

            var objArray = new object[] {data_source, rhs, lhs, clockSourceDirArg};

            var objArray1 = _behavior.Invoke(1, objArray);

            holdtime = (double) objArray1[0];
        }

        /// <summary>
        /// data_source is the object argument; the other three inputs are required strings.
        /// </summary>
        public virtual void Query([Optional] [DefaultParameterValue(null)] object data_source, string data_source_dir, string clock_source,
            string clock_source_dir, out double holdtime) {
            object lhs = data_source;
            if(data_source == System.DBNull.Value) {
                lhs = null;
            }

            var objArray = new object[] {lhs, data_source_dir, clock_source, clock_source_dir};

            var objArray1 = _behavior.Invoke(1, objArray);

            holdtime = (double) objArray1[0];
        }

        /// <summary>
        /// Objects at positions 0 and 3.
        /// </summary>
        public virtual void Query([Optional] [DefaultParameterValue(null)] object data_source, string data_source_dir, string clock_source, [Optional] [DefaultParameterValue(null)] object clock_source_dir, out double holdtime) {
            object lhs = data_source;
            if(data_source == System.DBNull.Value) {
                lhs = null;
            }

            object clockSourceDirArg = clock_source_dir;
            if(clock_source_dir == System.DBNull.Value) {
                clockSourceDirArg = null;
            }

            var objArray = new object[] {lhs, data_source_dir, clock_source, clockSourceDirArg};

            var objArray1 = _behavior.Invoke(1, objArray);

            holdtime = (double) objArray1[0];
        }

        /// <summary>
        /// Objects at positions 0 and 2; here the locals are named after their slots.
        /// </summary>
        public virtual void Query([Optional] [DefaultParameterValue(null)] object data_source, string data_source_dir, [Optional] [DefaultParameterValue(null)] object clock_source, string clock_source_dir, out double holdtime) {
            object dataSourceArg = data_source;
            if(data_source == System.DBNull.Value) {
                dataSourceArg = null;
            }

            object clockSourceArg = clock_source;
            if(clock_source == System.DBNull.Value) {
                clockSourceArg = null;
            }

            var objArray = new object[] {dataSourceArg, data_source_dir, clockSourceArg, clock_source_dir};

            var objArray1 = _behavior.Invoke(1, objArray);

            holdtime = (double) objArray1[0];
        }

        /// <summary>
        /// Only data_source_dir is a required string; slots 0, 2 and 3 come from mapped objects.
        /// </summary>
        public virtual void Query([Optional] [DefaultParameterValue(null)] object data_source, string data_source_dir, [Optional] [DefaultParameterValue(null)] object clock_source, [Optional] [DefaultParameterValue(null)] object clock_source_dir, out double holdtime) {
            object dataSourceArg = data_source;
            if(data_source == System.DBNull.Value) {
                dataSourceArg = null;
            }

            object clockSourceArg = clock_source;
            if(clock_source == System.DBNull.Value) {
                clockSourceArg = null;
            }

            object lhs = clock_source_dir;
            if(clock_source_dir == System.DBNull.Value) {
                lhs = null;
            }

            var objArray = new object[] {dataSourceArg, data_source_dir, clockSourceArg, lhs};

            var objArray1 = _behavior.Invoke(1, objArray);

            holdtime = (double) objArray1[0];
        }

        /// <summary>
        /// Both data arguments are objects and both clock arguments are strings.
        /// </summary>
        public virtual void Query([Optional] [DefaultParameterValue(null)] object data_source, [Optional] [DefaultParameterValue(null)] object data_source_dir, string clock_source, string clock_source_dir, out double holdtime) {
            object dataSourceArg = data_source;
            if(data_source == System.DBNull.Value) {
                dataSourceArg = null;
            }

            object dataSourceDirArg = data_source_dir;
            if(data_source_dir == System.DBNull.Value) {
                dataSourceDirArg = null;
            }

            var objArray = new object[] {dataSourceArg, dataSourceDirArg, clock_source, clock_source_dir};

            var objArray1 = _behavior.Invoke(1, objArray);

            holdtime = (double) objArray1[0];
        }

        /// <summary>
        /// Three mapped objects around the one required string, clock_source, at slot 2.
        /// </summary>
        public virtual void Query([Optional] [DefaultParameterValue(null)] object data_source, [Optional] [DefaultParameterValue(null)] object data_source_dir, string clock_source, [Optional] [DefaultParameterValue(null)] object clock_source_dir, out double holdtime) {
            object dataSourceArg = data_source;
            if(data_source == System.DBNull.Value) {
                dataSourceArg = null;
            }

            object dataSourceDirArg = data_source_dir;
            if(data_source_dir == System.DBNull.Value) {
                dataSourceDirArg = null;
            }

            object clockSourceDirArg = clock_source_dir;
            if(clock_source_dir == System.DBNull.Value) {
                clockSourceDirArg = null;
            }

            var objArray = new object[] {dataSourceArg, dataSourceDirArg, clock_source, clockSourceDirArg};

            var objArray1 = _behavior.Invoke(1, objArray);

            holdtime = (double) objArray1[0];
        }

        /// <summary>
        /// Three mapped objects, with clock_source_dir passed through as a string.
        /// </summary>
        public virtual void Query([Optional] [DefaultParameterValue(null)] object data_source, [Optional] [DefaultParameterValue(null)] object data_source_dir, [Optional] [DefaultParameterValue(null)] object clock_source, string clock_source_dir, out double holdtime) {
            object dataSourceArg = data_source;
            if(data_source == System.DBNull.Value) {
                dataSourceArg = null;
            }

            object dataSourceDirArg = data_source_dir;
            if(data_source_dir == System.DBNull.Value) {
                dataSourceDirArg = null;
            }

            object clockSourceArg = clock_source;
            if(clock_source == System.DBNull.Value) {
                clockSourceArg = null;
            }

            var objArray = new object[] {dataSourceArg, dataSourceDirArg, clockSourceArg, clock_source_dir};

            var objArray1 = _behavior.Invoke(1, objArray);

            holdtime = (double) objArray1[0];
        }

        /// <summary>
        /// Every input is an object. Each DBNull.Value becomes null, and the four slots keep the
        /// fixed order before syntax 1 is invoked.
        /// </summary>
        public virtual void Query([Optional] [DefaultParameterValue(null)] object data_source, [Optional] [DefaultParameterValue(null)] object data_source_dir,
            [Optional] [DefaultParameterValue(null)] object clock_source, [Optional] [DefaultParameterValue(null)] object clock_source_dir, out double holdtime) {
            object dataSourceArg = data_source;
            if(data_source == System.DBNull.Value) {
                dataSourceArg = null;
            }

            object dataSourceDirArg = data_source_dir;
            if(data_source_dir == System.DBNull.Value) {
                dataSourceDirArg = null;
            }

            object clockSourceArg = clock_source;
            if(clock_source == System.DBNull.Value) {
                clockSourceArg = null;
            }

            object clockSourceDirArg = clock_source_dir;
            if(clock_source_dir == System.DBNull.Value) {
                clockSourceDirArg = null;
            }

            var objArray = new object[] {dataSourceArg, dataSourceDirArg, clockSourceArg, clockSourceDirArg};

            var objArray1 = _behavior.Invoke(1, objArray);

            // The only output of the hold-time query; this class reads no state value.
            holdtime = (double) objArray1[0];
        }

    }

}

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.PBASe {

    /// <summary>
    /// Same three-syntax layout as BPERiodClass, for MEASure:PBASe. slot 1 holds
    /// pulse_width_percent, as double or string, and pbase is the returned value.
    /// </summary>
    public class PBASeClass {

        /// <summary>
        /// Behavior for MEASure:PBASe, left null if the lookup raised NullReferenceException.
        /// </summary>
        private IBehavior _behavior;

        /// <summary>
        /// Internal constructor that resolves the node once.
        /// </summary>
        internal PBASeClass(ISource rh) {
            try {
                _behavior = (IBehavior) rh.GetNode("SCPI", new HierarchyPath("MEASure:PBASe")).Resource;
            }
            catch(NullReferenceException) {
}
        }

        /// <summary>
        /// Timeout of syntax 0, used by Command.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value;
            }
        }

        /// <summary>
        /// Timeout of syntax 1, used by QuerySendValidOff.
        /// </summary>
        public virtual int QuerySendValidOffTimeout {
            get {
                return ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value;
            }
        }

        /// <summary>
        /// Timeout of syntax 2, used by QuerySendValidOn.
        /// </summary>
        public virtual int QuerySendValidOnTimeout {
            get {
                return ((IScpiBehaviorDescription)_behavior.Syntaxes[2]).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)_behavior.Syntaxes[2]).Timeout = value;
            }
        }

        /// <summary>
        /// Sends {source, pulse_width_percent} to syntax 0; the value is boxed and not
        /// range-checked here.
        /// </summary>
        public virtual void Command(string source, double pulse_width_percent) {
            var objArray = new object[] {source, pulse_width_percent};

            _behavior.Invoke(0, objArray);
        }

        /// <summary>
        /// Text form of pulse_width_percent, passed through unconverted.
        /// </summary>
        public virtual void Command(string source, string pulse_width_percent) {
            var objArray = new object[] {source, pulse_width_percent};

            _behavior.Invoke(0, objArray);
        }

        /// <summary>
        /// Invokes syntax 1 and unboxes slot 0 into pbase; it needs a boxed double exactly.
        /// </summary>
        public virtual void QuerySendValidOff(string source, double pulse_width_percent, out double pbase) {
            var objArray = new object[] {source, pulse_width_percent};

            var objArray1 = _behavior.Invoke(1, objArray);

            pbase = (double) objArray1[0];
        }

        /// <summary>
        /// String pulse_width_percent form of the single-value query.
        /// </summary>
        public virtual void QuerySendValidOff(string source, string pulse_width_percent, out double pbase) {
            var objArray = new object[] {source, pulse_width_percent};

            var objArray1 = _behavior.Invoke(1, objArray);

            pbase = (double) objArray1[0];
        }

        /// <summary>
        /// Invokes syntax 2 and reads pbase from slot 0 and result_state from slot 1. pbase is
        /// written first, so it is already set in the caller if the int unbox throws.
        /// </summary>
        public virtual void QuerySendValidOn(string source, double pulse_width_percent, out double pbase, out int result_state) {
            var objArray = new object[] {source, pulse_width_percent};

            var objArray1 = _behavior.Invoke(2, objArray);

            pbase = (double) objArray1[0];
            result_state = (int) objArray1[1];
        }

        /// <summary>
        /// String pulse_width_percent form of the two-value query; the slot order and unbox rules
        /// are the same.
        /// </summary>
        public virtual void QuerySendValidOn(string source, string pulse_width_percent, out double pbase, out int result_state) {
            var objArray = new object[] {source, pulse_width_percent};

            var objArray1 = _behavior.Invoke(2, objArray);

            pbase = (double) objArray1[0];
            // slot 1 must hold a boxed int; any other type throws InvalidCastException.
            result_state = (int) objArray1[1];
        }

    }

}
