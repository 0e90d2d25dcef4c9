/*
 * Wraps the SCPI node at SYSTem:DEBug as a four-argument command and a string query. The
 * constructor looks the node up once through the ISource and keeps its IBehavior, and every later
 * member goes through that one field. The Command overloads cover each mix of bool, int or string
 * for the first argument with string or object for the other three. They map DBNull.Value to null,
 * pack the four values in a fixed order and invoke syntax 0. Query invokes syntax 1 and casts the
 * first returned element to string, and the two timeout properties read and write the Timeout on
 * those same two syntaxes.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SYSTem.DEBug {
    /// <summary>
    /// The constructor is internal, so code outside this assembly cannot create instances and gets
    /// them from code inside it.
    /// </summary>
    public class DEBugClass {
        /// <summary>
        /// Assigned only in the constructor and never changed afterwards. It stays null only when
        /// the lookup threw NullReferenceException, and then every member below fails when it
        /// dereferences it.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        /// <summary>
        /// Looks up SYSTem:DEBug in the SCPI hierarchy of rh and casts the node's Resource to
        /// IBehavior. A resource of another type throws InvalidCastException, which is not caught
        /// here.
        /// </summary>
        internal DEBugClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // A null rh, or a null node from GetNode, raises NullReferenceException inside this
            // block. The exception is caught so construction completes, and _behavior keeps its
            // default of null.
            try {
                _behavior =
                    ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)
                        (rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SYSTem:DEBug")).Resource));
            }
            catch (System.NullReferenceException) {
            }
        }

        /// <summary>
        /// Syntax 0 is also the index that every Command overload passes to Invoke, so this timeout
        /// belongs to the same syntax those calls use. Nothing is cached in this class: each get
        /// and set goes straight to the description object.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // The cast throws InvalidCastException if syntax 0 is not an
                // IScpiBehaviorDescription.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }

        /// <summary>
        /// Index 1 matches the Invoke(1, ...) in Query, so this timeout and Query refer to the same
        /// syntax.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }

        /// <summary>
        /// All four parameters are typed, so there is nothing to translate and the values go
        /// straight into the array in the order boolean, output_mode, file_name, create_mode.
        /// Example: Command(true, "x", "y", "z") picks this overload and sends {true, "x", "y",
        /// "z"} to syntax 0.
        /// </summary>
        public virtual void Command(bool boolean, string output_mode, string file_name, string create_mode) {
            object[] oo = new object[] {boolean, output_mode, file_name, create_mode};
            this._behavior.Invoke(0, oo);
        }
        
        /// <summary>
        /// Reached when create_mode is left out or is a non-string object. Leaving it out gives
        /// null, and DBNull.Value is also turned into null, so both reach Invoke as the same value.
        /// </summary>
        public virtual void Command(bool boolean, string output_mode, string file_name, object create_mode = null) {
            object oCreate_mode;
            // This is a reference comparison with the single DBNull.Value instance. Any other
            // object, such as a boxed number, passes through unchanged.
            if ((create_mode == System.DBNull.Value)) {
                oCreate_mode = null;
            }
            else {
                oCreate_mode = create_mode;
            }
            // The array order is the order Invoke receives, so swapping two entries would send
            // each value in the other's position.
            object[] oo = new object[] {boolean, output_mode, file_name, oCreate_mode};
            this._behavior.Invoke(0, oo);
        }
        
        /// <summary>
        /// The Optional and DefaultParameterValue attributes give file_name a default of null even
        /// though a required string comes after it, which a C# "= null" default cannot express.
        /// </summary>
        public virtual void Command(bool boolean, string output_mode, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(null)] object file_name, string create_mode) {
            object oFile_name;
            // DBNull.Value becomes null here, the same value the attribute default supplies when
            // file_name is left out.
            if ((file_name == System.DBNull.Value)) {
                oFile_name = null;
            }
            else {
                oFile_name = file_name;
            }
            object[] oo = new object[] {boolean, output_mode, oFile_name, create_mode};
            this._behavior.Invoke(0, oo);
        }
        
        /// <summary>
        /// Both trailing values may be left out, so Command(true, "x") resolves to this overload
        /// and sends {true, "x", null, null}. The string output_mode binds better here than in the
        /// all-object overload further down.
        /// </summary>
        public virtual void Command(bool boolean, string output_mode, object file_name = null, object create_mode = null) {
            object oFile_name;
            if ((file_name == System.DBNull.Value)) {
                oFile_name = null;
            }
            else {
                oFile_name = file_name;
            }
            object oCreate_mode;
            if ((create_mode == System.DBNull.Value)) {
                oCreate_mode = null;
            }
            else {
                oCreate_mode = create_mode;
            }
            // Every object-typed slot has already been through its DBNull check, so this overload
            // never hands DBNull.Value to Invoke. A null in a string slot is forwarded as null.
            object[] oo = new object[] {boolean, output_mode, oFile_name, oCreate_mode};
            this._behavior.Invoke(0, oo);
        }
        
        /// <summary>
        /// A string output_mode binds better to the string overloads above. This one is reached
        /// when output_mode is some other object, for example DBNull.Value.
        /// </summary>
        public virtual void Command(bool boolean, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(null)] object output_mode, string file_name, string create_mode) {
            object oOutput_mode;
            if ((output_mode == System.DBNull.Value)) {
                oOutput_mode = null;
            }
            else {
                oOutput_mode = output_mode;
            }
            object[] oo = new object[] {boolean, oOutput_mode, file_name, create_mode};
            this._behavior.Invoke(0, oo);
        }
        
        /// <summary>
        /// The two DBNull checks are independent of each other. Example: Command(false,
        /// DBNull.Value, "f", DBNull.Value) picks this overload because "f" binds better to string,
        /// and it sends {false, null, "f", null}.
        /// </summary>
        public virtual void Command(bool boolean, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(null)] object output_mode, string file_name, object create_mode = null) {
            object oOutput_mode;
            if ((output_mode == System.DBNull.Value)) {
                oOutput_mode = null;
            }
            else {
                oOutput_mode = output_mode;
            }
            object oCreate_mode;
            if ((create_mode == System.DBNull.Value)) {
                oCreate_mode = null;
            }
            else {
                oCreate_mode = create_mode;
            }
            object[] oo = new object[] {boolean, oOutput_mode, file_name, oCreate_mode};
            this._behavior.Invoke(0, oo);
        }
        
        /// <summary>
        /// output_mode and file_name are optional but a required create_mode follows them, which is
        /// why both use the interop attributes instead of "= null".
        /// </summary>
        public virtual void Command(bool boolean, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(null)] object output_mode, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(null)] object file_name, string create_mode) {
            object oOutput_mode;
            if ((output_mode == System.DBNull.Value)) {
                oOutput_mode = null;
            }
            else {
                oOutput_mode = output_mode;
            }
            object oFile_name;
            if ((file_name == System.DBNull.Value)) {
                oFile_name = null;
            }
            else {
                oFile_name = file_name;
            }
            object[] oo = new object[] {boolean, oOutput_mode, oFile_name, create_mode};
            this._behavior.Invoke(0, oo);
        }
        
        /// <summary>
        /// This is the most general bool overload, because every trailing slot accepts any object
        /// and defaults to null. Command(false) alone lands here and sends {false, null, null,
        /// null}.
        /// </summary>
        public virtual void Command(bool boolean, object output_mode = null, object file_name = null, object create_mode = null) {
            object oOutput_mode;
            if ((output_mode == System.DBNull.Value)) {
                oOutput_mode = null;
            }
            else {
                oOutput_mode = output_mode;
            }
            object oFile_name;
            if ((file_name == System.DBNull.Value)) {
                oFile_name = null;
            }
            else {
                oFile_name = file_name;
            }
            object oCreate_mode;
            if ((create_mode == System.DBNull.Value)) {
                oCreate_mode = null;
            }
            else {
                oCreate_mode = create_mode;
            }
            // boolean gets no DBNull check because its type cannot hold DBNull.Value.
            object[] oo = new object[] {boolean, oOutput_mode, oFile_name, oCreate_mode};
            this._behavior.Invoke(0, oo);
        }
        
        /// <summary>
        /// The int group repeats the bool group slot for slot, but the first value is boxed as an
        /// int. Nothing here maps it to true or false or checks its range, so 2 or -1 is forwarded
        /// as given.
        /// </summary>
        public virtual void Command(int boolean, string output_mode, string file_name, string create_mode) {
            object[] oo = new object[] {boolean, output_mode, file_name, create_mode};
            this._behavior.Invoke(0, oo);
        }
        
        /// <summary>
        /// As in the bool group, an omitted create_mode and DBNull.Value both reach Invoke as null.
        /// </summary>
        public virtual void Command(int boolean, string output_mode, string file_name, object create_mode = null) {
            object oCreate_mode;
            if ((create_mode == System.DBNull.Value)) {
                oCreate_mode = null;
            }
            else {
                oCreate_mode = create_mode;
            }
            object[] oo = new object[] {boolean, output_mode, file_name, oCreate_mode};
            this._behavior.Invoke(0, oo);
        }
        
        /// <summary>
        /// file_name is made optional with the interop attributes because the required create_mode
        /// comes after it.
        /// </summary>
        public virtual void Command(int boolean, string output_mode, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(null)] object file_name, string create_mode) {
            object oFile_name;
            if ((file_name == System.DBNull.Value)) {
                oFile_name = null;
            }
            else {
                oFile_name = file_name;
            }
            object[] oo = new object[] {boolean, output_mode, oFile_name, create_mode};
            this._behavior.Invoke(0, oo);
        }
        
        /// <summary>
        /// Command(1, "x") resolves here and sends {1, "x", null, null}.
        /// </summary>
        public virtual void Command(int boolean, string output_mode, object file_name = null, object create_mode = null) {
            object oFile_name;
            if ((file_name == System.DBNull.Value)) {
                oFile_name = null;
            }
            else {
                oFile_name = file_name;
            }
            object oCreate_mode;
            if ((create_mode == System.DBNull.Value)) {
                oCreate_mode = null;
            }
            else {
                oCreate_mode = create_mode;
            }
            object[] oo = new object[] {boolean, output_mode, oFile_name, oCreate_mode};
            this._behavior.Invoke(0, oo);
        }
        
        /// <summary>
        /// Reached when output_mode is not a string, for example DBNull.Value, while file_name and
        /// create_mode stay strings.
        /// </summary>
        public virtual void Command(int boolean, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(null)] object output_mode, string file_name, string create_mode) {
            object oOutput_mode;
            if ((output_mode == System.DBNull.Value)) {
                oOutput_mode = null;
            }
            else {
                oOutput_mode = output_mode;
            }
            object[] oo = new object[] {boolean, oOutput_mode, file_name, create_mode};
            this._behavior.Invoke(0, oo);
        }
        
        /// <summary>
        /// Converting output_mode and create_mode separately means one DBNull argument never
        /// changes the other value.
        /// </summary>
        public virtual void Command(int boolean, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(null)] object output_mode, string file_name, object create_mode = null) {
            object oOutput_mode;
            if ((output_mode == System.DBNull.Value)) {
                oOutput_mode = null;
            }
            else {
                oOutput_mode = output_mode;
            }
            object oCreate_mode;
            if ((create_mode == System.DBNull.Value)) {
                oCreate_mode = null;
            }
            else {
                oCreate_mode = create_mode;
            }
            object[] oo = new object[] {boolean, oOutput_mode, file_name, oCreate_mode};
            this._behavior.Invoke(0, oo);
        }
        
        /// <summary>
        /// Only create_mode is required among the trailing three, so the earlier two use the
        /// attribute form of optional.
        /// </summary>
        public virtual void Command(int boolean, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(null)] object output_mode, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(null)] object file_name, string create_mode) {
            object oOutput_mode;
            if ((output_mode == System.DBNull.Value)) {
                oOutput_mode = null;
            }
            else {
                oOutput_mode = output_mode;
            }
            object oFile_name;
            if ((file_name == System.DBNull.Value)) {
                oFile_name = null;
            }
            else {
                oFile_name = file_name;
            }
            object[] oo = new object[] {boolean, oOutput_mode, oFile_name, create_mode};
            this._behavior.Invoke(0, oo);
        }
        
        /// <summary>
        /// This is the int counterpart of the bool catch-all. Command(1) resolves here and sends
        /// {1, null, null, null}.
        /// </summary>
        public virtual void Command(int boolean, object output_mode = null, object file_name = null, object create_mode = null) {
            object oOutput_mode;
            if ((output_mode == System.DBNull.Value)) {
                oOutput_mode = null;
            }
            else {
                oOutput_mode = output_mode;
            }
            object oFile_name;
            if ((file_name == System.DBNull.Value)) {
                oFile_name = null;
            }
            else {
                oFile_name = file_name;
            }
            object oCreate_mode;
            if ((create_mode == System.DBNull.Value)) {
                oCreate_mode = null;
            }
            else {
                oCreate_mode = create_mode;
            }
            object[] oo = new object[] {boolean, oOutput_mode, oFile_name, oCreate_mode};
            this._behavior.Invoke(0, oo);
        }
        
        /// <summary>
        /// In the string group the first value is text. It is neither parsed nor checked against
        /// bool or int forms here, only placed first in the array.
        /// </summary>
        public virtual void Command(string boolean, string output_mode, string file_name, string create_mode) {
            object[] oo = new object[] {boolean, output_mode, file_name, create_mode};
            this._behavior.Invoke(0, oo);
        }
        
        /// <summary>
        /// An omitted or DBNull create_mode is sent as null, the same rule the other groups follow.
        /// </summary>
        public virtual void Command(string boolean, string output_mode, string file_name, object create_mode = null) {
            object oCreate_mode;
            if ((create_mode == System.DBNull.Value)) {
                oCreate_mode = null;
            }
            else {
                oCreate_mode = create_mode;
            }
            object[] oo = new object[] {boolean, output_mode, file_name, oCreate_mode};
            this._behavior.Invoke(0, oo);
        }
        
        /// <summary>
        /// Reached when file_name is a non-string object such as DBNull.Value, with string values
        /// on both sides of it.
        /// </summary>
        public virtual void Command(string boolean, string output_mode, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(null)] object file_name, string create_mode) {
            object oFile_name;
            if ((file_name == System.DBNull.Value)) {
                oFile_name = null;
            }
            else {
                oFile_name = file_name;
            }
            object[] oo = new object[] {boolean, output_mode, oFile_name, create_mode};
            this._behavior.Invoke(0, oo);
        }
        
        /// <summary>
        /// Command("x", "y") resolves here and sends {"x", "y", null, null}.
        /// </summary>
        public virtual void Command(string boolean, string output_mode, object file_name = null, object create_mode = null) {
            object oFile_name;
            if ((file_name == System.DBNull.Value)) {
                oFile_name = null;
            }
            else {
                oFile_name = file_name;
            }
            object oCreate_mode;
            if ((create_mode == System.DBNull.Value)) {
                oCreate_mode = null;
            }
            else {
                oCreate_mode = create_mode;
            }
            object[] oo = new object[] {boolean, output_mode, oFile_name, oCreate_mode};
            this._behavior.Invoke(0, oo);
        }
        
        /// <summary>
        /// When every value is a string, the all-string overload binds better, so this one needs a
        /// non-string output_mode.
        /// </summary>
        public virtual void Command(string boolean, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(null)] object output_mode, string file_name, string create_mode) {
            object oOutput_mode;
            if ((output_mode == System.DBNull.Value)) {
                oOutput_mode = null;
            }
            else {
                oOutput_mode = output_mode;
            }
            object[] oo = new object[] {boolean, oOutput_mode, file_name, create_mode};
            this._behavior.Invoke(0, oo);
        }
        
        /// <summary>
        /// output_mode and create_mode are checked separately. A DBNull value in either slot
        /// becomes null, and the string file_name passes through unchanged.
        /// </summary>
        public virtual void Command(string boolean, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(null)] object output_mode, string file_name, object create_mode = null) {
            object oOutput_mode;
            if ((output_mode == System.DBNull.Value)) {
                oOutput_mode = null;
            }
            else {
                oOutput_mode = output_mode;
            }
            object oCreate_mode;
            if ((create_mode == System.DBNull.Value)) {
                oCreate_mode = null;
            }
            else {
                oCreate_mode = create_mode;
            }
            object[] oo = new object[] {boolean, oOutput_mode, file_name, oCreate_mode};
            this._behavior.Invoke(0, oo);
        }
        
        /// <summary>
        /// Both middle slots accept any object, but create_mode must still be a string.
        /// </summary>
        public virtual void Command(string boolean, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(null)] object output_mode, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(null)] object file_name, string create_mode) {
            object oOutput_mode;
            if ((output_mode == System.DBNull.Value)) {
                oOutput_mode = null;
            }
            else {
                oOutput_mode = output_mode;
            }
            object oFile_name;
            if ((file_name == System.DBNull.Value)) {
                oFile_name = null;
            }
            else {
                oFile_name = file_name;
            }
            object[] oo = new object[] {boolean, oOutput_mode, oFile_name, create_mode};
            this._behavior.Invoke(0, oo);
        }
        
        /// <summary>
        /// Command("x") resolves to this most general string overload and sends {"x", null, null,
        /// null}.
        /// </summary>
        public virtual void Command(string boolean, object output_mode = null, object file_name = null, object create_mode = null) {
            object oOutput_mode;
            if ((output_mode == System.DBNull.Value)) {
                oOutput_mode = null;
            }
            else {
                oOutput_mode = output_mode;
            }
            object oFile_name;
            if ((file_name == System.DBNull.Value)) {
                oFile_name = null;
            }
            else {
                oFile_name = file_name;
            }
            object oCreate_mode;
            if ((create_mode == System.DBNull.Value)) {
                oCreate_mode = null;
            }
            else {
                oCreate_mode = create_mode;
            }
            // The four slots are always filled, with null wherever a value was left out or was
            // DBNull.Value.
            object[] oo = new object[] {boolean, oOutput_mode, oFile_name, oCreate_mode};
            this._behavior.Invoke(0, oo);
        }

        /// <summary>
        /// Sends no arguments and takes the first element of the array that Invoke returns. A
        /// non-string element throws InvalidCastException, an empty array throws
        /// IndexOutOfRangeException, and a null element gives a null debug.
        /// </summary>
        public virtual void Query(out string debug) {
            object[] oo = new object[] {};
            // oo is replaced by the result of Invoke, so from here on it holds the response
            // values, not the (empty) inputs.
            oo = this._behavior.Invoke(1, oo);
            debug = ((string)(oo[0]));
        }
    }
}
