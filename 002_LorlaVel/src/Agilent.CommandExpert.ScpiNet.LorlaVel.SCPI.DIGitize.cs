/*
 * Wraps one SCPI node, looked up from the ISource under the path DIGitize when the object is
 * built, and exposes it as 32 Command overloads plus a CommandTimeout property. The constructor
 * stores the node's IBehavior in _behavior, and every other member reads that one field, so
 * nothing works unless the lookup succeeded. Each overload puts its five arguments, in order, into
 * a new five-element array, turns any DBNull.Value passed in an object-typed slot into null, and
 * hands the array to Invoke with index 0. The overloads differ only in which of the five positions
 * are typed string and which are object, and together they cover every combination.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.DIGitize {
    using System;
    
    
    public class DIGitizeClass {
        
        /// <summary>
        /// Resolved node behavior shared by CommandTimeout and all Command overloads. It stays null
        /// when the constructor's lookup raised a NullReferenceException, and then any later member
        /// throws NullReferenceException when it first dereferences it.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Internal, so code outside this assembly cannot construct it directly. GetNode is asked
        /// for the node in the SCPI tree at path DIGitize, and its Resource is cast to IBehavior. A
        /// Resource of another type throws InvalidCastException, which is not caught and stops
        /// construction.
        /// </summary>
        internal DIGitizeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // A NullReferenceException anywhere in this lookup is swallowed, and the object is
            // still built with _behavior left null. Examples are rh being null, or GetNode
            // returning null so that Resource is read on null.
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("DIGitize")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Reads and writes the Timeout of the first syntax description, which is the same index 0
        /// that every Command overload passes to Invoke. Both accessors cast Syntaxes[0] to
        /// IScpiBehaviorDescription, so a description of another type throws InvalidCastException.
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
        /// All-string overload: the five strings go into the array unchanged, null included,
        /// because a string can never be DBNull.Value. Command("a", "b", "c", "d", "e") binds here
        /// and sends ["a","b","c","d","e"]. Five null literals also bind here, because at each
        /// position null converts better to string than to object.
        /// </summary>
        public virtual void Command(string source1, string source2, string source3, string source4, string source5) {
            object[] arguments = new object[5];
            arguments[0] = source1;
            arguments[1] = source2;
            arguments[2] = source3;
            arguments[3] = source4;
            arguments[4] = source5;
            // Index 0 is the same index CommandTimeout uses in Syntaxes, so that property sets the
            // timeout for this invocation's syntax.
            object[] resultArray = this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Here source5 is object with default null. Command("a", "b", "c", "d") with four strings
        /// binds here rather than to any other overload that accepts four arguments, since this one
        /// has strings in all four leading positions. It sends ["a","b","c","d",null].
        /// </summary>
        public virtual void Command(string source1, string source2, string source3, string source4, object source5=null) {
            object cppSource5;
            // DBNull.Value is mapped to null, so Invoke receives the same value whether source5
            // was omitted or passed as DBNull.Value. Any other object, including a non-string one
            // such as a boxed number, passes through unchanged.
            if ((source5 == System.DBNull.Value)) {
                cppSource5 = null;
            }
            else {
                cppSource5 = source5;
            }
            // The array always has five slots, and an omitted source5 still takes index 4 as null.
            // Array positions therefore always match parameter positions.
            object[] arguments = new object[5];
            arguments[0] = source1;
            arguments[1] = source2;
            arguments[2] = source3;
            arguments[3] = source4;
            arguments[4] = cppSource5;
            object[] resultArray = this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// C# rejects "= null" on a parameter that comes before a required one, so here the
        /// Optional and DefaultParameterValue(null) pair makes source4 optional. Callers can skip
        /// it only with named arguments. Command(source1: "a", source2: "b", source3: "c", source5:
        /// "e") binds here and sends ["a","b","c",null,"e"].
        /// </summary>
        public virtual void Command(string source1, string source2, string source3, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source4, string source5) {
            object cppSource4;
            if ((source4 == System.DBNull.Value)) {
                cppSource4 = null;
            }
            else {
                cppSource4 = source4;
            }
            object[] arguments = new object[5];
            arguments[0] = source1;
            arguments[1] = source2;
            arguments[2] = source3;
            arguments[3] = cppSource4;
            arguments[4] = source5;
            object[] resultArray = this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Both trailing slots default to null, so Command("a", "b", "c") binds here and sends
        /// ["a","b","c",null,null]. Passing DBNull.Value in either slot gives the same array.
        /// </summary>
        public virtual void Command(string source1, string source2, string source3, object source4=null, object source5=null) {
            object cppSource4;
            if ((source4 == System.DBNull.Value)) {
                cppSource4 = null;
            }
            else {
                cppSource4 = source4;
            }
            object cppSource5;
            if ((source5 == System.DBNull.Value)) {
                cppSource5 = null;
            }
            else {
                cppSource5 = source5;
            }
            object[] arguments = new object[5];
            arguments[0] = source1;
            arguments[1] = source2;
            arguments[2] = source3;
            arguments[3] = cppSource4;
            arguments[4] = cppSource5;
            object[] resultArray = this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Only source3 is object-typed. Command("a", "b", DBNull.Value, "d", "e") binds here,
        /// because DBNull converts to object but not to string, and sends ["a","b",null,"d","e"].
        /// </summary>
        public virtual void Command(string source1, string source2, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source3, string source4, string source5) {
            object cppSource3;
            if ((source3 == System.DBNull.Value)) {
                cppSource3 = null;
            }
            else {
                cppSource3 = source3;
            }
            object[] arguments = new object[5];
            arguments[0] = source1;
            arguments[1] = source2;
            arguments[2] = cppSource3;
            arguments[3] = source4;
            arguments[4] = source5;
            object[] resultArray = this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Object at source3 and source5. Command("a", "b", 3, "d", 5) reaches this overload
        /// because the ints fit only the object slots. It sends ["a","b",3,"d",5] with the ints
        /// boxed; this code does not turn them into text.
        /// </summary>
        public virtual void Command(string source1, string source2, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source3, string source4, object source5=null) {
            object cppSource3;
            if ((source3 == System.DBNull.Value)) {
                cppSource3 = null;
            }
            else {
                cppSource3 = source3;
            }
            object cppSource5;
            if ((source5 == System.DBNull.Value)) {
                cppSource5 = null;
            }
            else {
                cppSource5 = source5;
            }
            object[] arguments = new object[5];
            arguments[0] = source1;
            arguments[1] = source2;
            arguments[2] = cppSource3;
            arguments[3] = source4;
            arguments[4] = cppSource5;
            object[] resultArray = this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Object at source3 and source4, both optional by attribute, while source5 stays a
        /// required string. A named call that omits both middle slots, Command(source1: "a",
        /// source2: "b", source5: "e"), binds here and sends ["a","b",null,null,"e"].
        /// </summary>
        public virtual void Command(string source1, string source2, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source3, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source4, string source5) {
            object cppSource3;
            if ((source3 == System.DBNull.Value)) {
                cppSource3 = null;
            }
            else {
                cppSource3 = source3;
            }
            object cppSource4;
            if ((source4 == System.DBNull.Value)) {
                cppSource4 = null;
            }
            else {
                cppSource4 = source4;
            }
            object[] arguments = new object[5];
            arguments[0] = source1;
            arguments[1] = source2;
            arguments[2] = cppSource3;
            arguments[3] = cppSource4;
            arguments[4] = source5;
            object[] resultArray = this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// The last three slots are object with default null. Command("a", "b") binds here and
        /// sends ["a","b",null,null,null]. Each trailing slot is checked for DBNull.Value on its
        /// own, so any mix of omitted, null and DBNull.Value arguments ends up as null.
        /// </summary>
        public virtual void Command(string source1, string source2, object source3=null, object source4=null, object source5=null) {
            object cppSource3;
            if ((source3 == System.DBNull.Value)) {
                cppSource3 = null;
            }
            else {
                cppSource3 = source3;
            }
            object cppSource4;
            if ((source4 == System.DBNull.Value)) {
                cppSource4 = null;
            }
            else {
                cppSource4 = source4;
            }
            object cppSource5;
            if ((source5 == System.DBNull.Value)) {
                cppSource5 = null;
            }
            else {
                cppSource5 = source5;
            }
            object[] arguments = new object[5];
            arguments[0] = source1;
            arguments[1] = source2;
            arguments[2] = cppSource3;
            arguments[3] = cppSource4;
            arguments[4] = cppSource5;
            object[] resultArray = this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Only source2 is object-typed, and its attribute default can be skipped only by naming
        /// the later arguments. Command("a", DBNull.Value, "c", "d", "e") binds here and sends
        /// ["a",null,"c","d","e"].
        /// </summary>
        public virtual void Command(string source1, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source2, string source3, string source4, string source5) {
            object cppSource2;
            if ((source2 == System.DBNull.Value)) {
                cppSource2 = null;
            }
            else {
                cppSource2 = source2;
            }
            object[] arguments = new object[5];
            arguments[0] = source1;
            arguments[1] = cppSource2;
            arguments[2] = source3;
            arguments[3] = source4;
            arguments[4] = source5;
            object[] resultArray = this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Object at source2 and source5. Command(source1: "a", source3: "c", source4: "d") binds
        /// here, since it alone keeps string at all three given positions, and sends
        /// ["a",null,"c","d",null].
        /// </summary>
        public virtual void Command(string source1, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source2, string source3, string source4, object source5=null) {
            object cppSource2;
            if ((source2 == System.DBNull.Value)) {
                cppSource2 = null;
            }
            else {
                cppSource2 = source2;
            }
            object cppSource5;
            if ((source5 == System.DBNull.Value)) {
                cppSource5 = null;
            }
            else {
                cppSource5 = source5;
            }
            object[] arguments = new object[5];
            arguments[0] = source1;
            arguments[1] = cppSource2;
            arguments[2] = source3;
            arguments[3] = source4;
            arguments[4] = cppSource5;
            object[] resultArray = this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Object at source2 and source4, both optional by attribute, with source5 a required
        /// string. Command("a", 2, "c", 4, "e") binds here because the ints fit only the object
        /// slots, and sends ["a",2,"c",4,"e"].
        /// </summary>
        public virtual void Command(string source1, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source2, string source3, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source4, string source5) {
            object cppSource2;
            if ((source2 == System.DBNull.Value)) {
                cppSource2 = null;
            }
            else {
                cppSource2 = source2;
            }
            object cppSource4;
            if ((source4 == System.DBNull.Value)) {
                cppSource4 = null;
            }
            else {
                cppSource4 = source4;
            }
            object[] arguments = new object[5];
            arguments[0] = source1;
            arguments[1] = cppSource2;
            arguments[2] = source3;
            arguments[3] = cppSource4;
            arguments[4] = source5;
            object[] resultArray = this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Object at source2, source4 and source5. Command(source1: "a", source3: "c") binds here
        /// and sends ["a",null,"c",null,null].
        /// </summary>
        public virtual void Command(string source1, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source2, string source3, object source4=null, object source5=null) {
            object cppSource2;
            if ((source2 == System.DBNull.Value)) {
                cppSource2 = null;
            }
            else {
                cppSource2 = source2;
            }
            object cppSource4;
            if ((source4 == System.DBNull.Value)) {
                cppSource4 = null;
            }
            else {
                cppSource4 = source4;
            }
            object cppSource5;
            if ((source5 == System.DBNull.Value)) {
                cppSource5 = null;
            }
            else {
                cppSource5 = source5;
            }
            object[] arguments = new object[5];
            arguments[0] = source1;
            arguments[1] = cppSource2;
            arguments[2] = source3;
            arguments[3] = cppSource4;
            arguments[4] = cppSource5;
            object[] resultArray = this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Object at source2 and source3, with both strings after them required. Command("a",
        /// DBNull.Value, DBNull.Value, "d", "e") binds here and sends ["a",null,null,"d","e"]. The
        /// two DBNull checks run independently, one for each slot.
        /// </summary>
        public virtual void Command(string source1, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source2, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source3, string source4, string source5) {
            object cppSource2;
            if ((source2 == System.DBNull.Value)) {
                cppSource2 = null;
            }
            else {
                cppSource2 = source2;
            }
            object cppSource3;
            if ((source3 == System.DBNull.Value)) {
                cppSource3 = null;
            }
            else {
                cppSource3 = source3;
            }
            object[] arguments = new object[5];
            arguments[0] = source1;
            arguments[1] = cppSource2;
            arguments[2] = cppSource3;
            arguments[3] = source4;
            arguments[4] = source5;
            object[] resultArray = this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Object at source2, source3 and source5. Command(source1: "a", source4: "d") binds here
        /// and sends ["a",null,null,"d",null].
        /// </summary>
        public virtual void Command(string source1, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source2, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source3, string source4, object source5=null) {
            object cppSource2;
            if ((source2 == System.DBNull.Value)) {
                cppSource2 = null;
            }
            else {
                cppSource2 = source2;
            }
            object cppSource3;
            if ((source3 == System.DBNull.Value)) {
                cppSource3 = null;
            }
            else {
                cppSource3 = source3;
            }
            object cppSource5;
            if ((source5 == System.DBNull.Value)) {
                cppSource5 = null;
            }
            else {
                cppSource5 = source5;
            }
            object[] arguments = new object[5];
            arguments[0] = source1;
            arguments[1] = cppSource2;
            arguments[2] = cppSource3;
            arguments[3] = source4;
            arguments[4] = cppSource5;
            object[] resultArray = this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Object at source2 through source4, so source5 is the only later required string.
        /// Command(source1: "a", source5: "e") binds here and sends ["a",null,null,null,"e"].
        /// </summary>
        public virtual void Command(string source1, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source2, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source3, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source4, string source5) {
            object cppSource2;
            if ((source2 == System.DBNull.Value)) {
                cppSource2 = null;
            }
            else {
                cppSource2 = source2;
            }
            object cppSource3;
            if ((source3 == System.DBNull.Value)) {
                cppSource3 = null;
            }
            else {
                cppSource3 = source3;
            }
            object cppSource4;
            if ((source4 == System.DBNull.Value)) {
                cppSource4 = null;
            }
            else {
                cppSource4 = source4;
            }
            object[] arguments = new object[5];
            arguments[0] = source1;
            arguments[1] = cppSource2;
            arguments[2] = cppSource3;
            arguments[3] = cppSource4;
            arguments[4] = source5;
            object[] resultArray = this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Every slot after source1 is object with default null. Command("a") with a single string
        /// binds here and sends ["a",null,null,null,null]. The four DBNull checks below each act on
        /// one slot only.
        /// </summary>
        public virtual void Command(string source1, object source2=null, object source3=null, object source4=null, object source5=null) {
            object cppSource2;
            if ((source2 == System.DBNull.Value)) {
                cppSource2 = null;
            }
            else {
                cppSource2 = source2;
            }
            object cppSource3;
            if ((source3 == System.DBNull.Value)) {
                cppSource3 = null;
            }
            else {
                cppSource3 = source3;
            }
            object cppSource4;
            if ((source4 == System.DBNull.Value)) {
                cppSource4 = null;
            }
            else {
                cppSource4 = source4;
            }
            object cppSource5;
            if ((source5 == System.DBNull.Value)) {
                cppSource5 = null;
            }
            else {
                cppSource5 = source5;
            }
            object[] arguments = new object[5];
            arguments[0] = source1;
            arguments[1] = cppSource2;
            arguments[2] = cppSource3;
            arguments[3] = cppSource4;
            arguments[4] = cppSource5;
            object[] resultArray = this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Like the all-string overload, but with source1 object-typed. Command(1, "b", "c", "d",
        /// "e") binds here and sends [1,"b","c","d","e"] with the int boxed.
        /// </summary>
        public virtual void Command([System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source1, string source2, string source3, string source4, string source5) {
            object cppSource1;
            if ((source1 == System.DBNull.Value)) {
                cppSource1 = null;
            }
            else {
                cppSource1 = source1;
            }
            object[] arguments = new object[5];
            arguments[0] = cppSource1;
            arguments[1] = source2;
            arguments[2] = source3;
            arguments[3] = source4;
            arguments[4] = source5;
            object[] resultArray = this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Object at source1 and source5. Command(1, "b", "c", "d") binds here, with source5 taking
        /// its default, and sends [1,"b","c","d",null].
        /// </summary>
        public virtual void Command([System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source1, string source2, string source3, string source4, object source5=null) {
            object cppSource1;
            if ((source1 == System.DBNull.Value)) {
                cppSource1 = null;
            }
            else {
                cppSource1 = source1;
            }
            object cppSource5;
            if ((source5 == System.DBNull.Value)) {
                cppSource5 = null;
            }
            else {
                cppSource5 = source5;
            }
            object[] arguments = new object[5];
            arguments[0] = cppSource1;
            arguments[1] = source2;
            arguments[2] = source3;
            arguments[3] = source4;
            arguments[4] = cppSource5;
            object[] resultArray = this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Object at source1 and source4, both optional by attribute. Command(source2: "b",
        /// source3: "c", source5: "e") leaves out both of them, binds here and sends
        /// [null,"b","c",null,"e"].
        /// </summary>
        public virtual void Command([System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source1, string source2, string source3, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source4, string source5) {
            object cppSource1;
            if ((source1 == System.DBNull.Value)) {
                cppSource1 = null;
            }
            else {
                cppSource1 = source1;
            }
            object cppSource4;
            if ((source4 == System.DBNull.Value)) {
                cppSource4 = null;
            }
            else {
                cppSource4 = source4;
            }
            object[] arguments = new object[5];
            arguments[0] = cppSource1;
            arguments[1] = source2;
            arguments[2] = source3;
            arguments[3] = cppSource4;
            arguments[4] = source5;
            object[] resultArray = this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Object at source1, source4 and source5. Command(1, "b", "c") binds here and sends
        /// [1,"b","c",null,null].
        /// </summary>
        public virtual void Command([System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source1, string source2, string source3, object source4=null, object source5=null) {
            object cppSource1;
            if ((source1 == System.DBNull.Value)) {
                cppSource1 = null;
            }
            else {
                cppSource1 = source1;
            }
            object cppSource4;
            if ((source4 == System.DBNull.Value)) {
                cppSource4 = null;
            }
            else {
                cppSource4 = source4;
            }
            object cppSource5;
            if ((source5 == System.DBNull.Value)) {
                cppSource5 = null;
            }
            else {
                cppSource5 = source5;
            }
            object[] arguments = new object[5];
            arguments[0] = cppSource1;
            arguments[1] = source2;
            arguments[2] = source3;
            arguments[3] = cppSource4;
            arguments[4] = cppSource5;
            object[] resultArray = this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Object at source1 and source3. Command(DBNull.Value, "b", DBNull.Value, "d", "e") binds
        /// here and sends [null,"b",null,"d","e"].
        /// </summary>
        public virtual void Command([System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source1, string source2, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source3, string source4, string source5) {
            object cppSource1;
            if ((source1 == System.DBNull.Value)) {
                cppSource1 = null;
            }
            else {
                cppSource1 = source1;
            }
            object cppSource3;
            if ((source3 == System.DBNull.Value)) {
                cppSource3 = null;
            }
            else {
                cppSource3 = source3;
            }
            object[] arguments = new object[5];
            arguments[0] = cppSource1;
            arguments[1] = source2;
            arguments[2] = cppSource3;
            arguments[3] = source4;
            arguments[4] = source5;
            object[] resultArray = this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Object at source1, source3 and source5. Command(source2: "b", source4: "d") binds here
        /// and sends [null,"b",null,"d",null].
        /// </summary>
        public virtual void Command([System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source1, string source2, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source3, string source4, object source5=null) {
            object cppSource1;
            if ((source1 == System.DBNull.Value)) {
                cppSource1 = null;
            }
            else {
                cppSource1 = source1;
            }
            object cppSource3;
            if ((source3 == System.DBNull.Value)) {
                cppSource3 = null;
            }
            else {
                cppSource3 = source3;
            }
            object cppSource5;
            if ((source5 == System.DBNull.Value)) {
                cppSource5 = null;
            }
            else {
                cppSource5 = source5;
            }
            object[] arguments = new object[5];
            arguments[0] = cppSource1;
            arguments[1] = source2;
            arguments[2] = cppSource3;
            arguments[3] = source4;
            arguments[4] = cppSource5;
            object[] resultArray = this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Object at source1, source3 and source4, with source2 and source5 required strings.
        /// Command(source2: "b", source5: "e") binds here and sends [null,"b",null,null,"e"].
        /// </summary>
        public virtual void Command([System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source1, string source2, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source3, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source4, string source5) {
            object cppSource1;
            if ((source1 == System.DBNull.Value)) {
                cppSource1 = null;
            }
            else {
                cppSource1 = source1;
            }
            object cppSource3;
            if ((source3 == System.DBNull.Value)) {
                cppSource3 = null;
            }
            else {
                cppSource3 = source3;
            }
            object cppSource4;
            if ((source4 == System.DBNull.Value)) {
                cppSource4 = null;
            }
            else {
                cppSource4 = source4;
            }
            object[] arguments = new object[5];
            arguments[0] = cppSource1;
            arguments[1] = source2;
            arguments[2] = cppSource3;
            arguments[3] = cppSource4;
            arguments[4] = source5;
            object[] resultArray = this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Object everywhere except source2, which is required. Command(1, "b") binds here and
        /// sends [1,"b",null,null,null]. With a string first argument, Command("a", "b") goes
        /// instead to the overload with string source1 and string source2.
        /// </summary>
        public virtual void Command([System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source1, string source2, object source3=null, object source4=null, object source5=null) {
            object cppSource1;
            if ((source1 == System.DBNull.Value)) {
                cppSource1 = null;
            }
            else {
                cppSource1 = source1;
            }
            object cppSource3;
            if ((source3 == System.DBNull.Value)) {
                cppSource3 = null;
            }
            else {
                cppSource3 = source3;
            }
            object cppSource4;
            if ((source4 == System.DBNull.Value)) {
                cppSource4 = null;
            }
            else {
                cppSource4 = source4;
            }
            object cppSource5;
            if ((source5 == System.DBNull.Value)) {
                cppSource5 = null;
            }
            else {
                cppSource5 = source5;
            }
            object[] arguments = new object[5];
            arguments[0] = cppSource1;
            arguments[1] = source2;
            arguments[2] = cppSource3;
            arguments[3] = cppSource4;
            arguments[4] = cppSource5;
            object[] resultArray = this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Object at source1 and source2, leaving the last three as required strings.
        /// Command(source3: "c", source4: "d", source5: "e") binds here and sends
        /// [null,null,"c","d","e"].
        /// </summary>
        public virtual void Command([System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source1, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source2, string source3, string source4, string source5) {
            object cppSource1;
            if ((source1 == System.DBNull.Value)) {
                cppSource1 = null;
            }
            else {
                cppSource1 = source1;
            }
            object cppSource2;
            if ((source2 == System.DBNull.Value)) {
                cppSource2 = null;
            }
            else {
                cppSource2 = source2;
            }
            object[] arguments = new object[5];
            arguments[0] = cppSource1;
            arguments[1] = cppSource2;
            arguments[2] = source3;
            arguments[3] = source4;
            arguments[4] = source5;
            object[] resultArray = this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Object at source1, source2 and source5. Command(1, 2, "c", "d") binds here and sends
        /// [1,2,"c","d",null], with source5 falling back to its default.
        /// </summary>
        public virtual void Command([System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source1, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source2, string source3, string source4, object source5=null) {
            object cppSource1;
            if ((source1 == System.DBNull.Value)) {
                cppSource1 = null;
            }
            else {
                cppSource1 = source1;
            }
            object cppSource2;
            if ((source2 == System.DBNull.Value)) {
                cppSource2 = null;
            }
            else {
                cppSource2 = source2;
            }
            object cppSource5;
            if ((source5 == System.DBNull.Value)) {
                cppSource5 = null;
            }
            else {
                cppSource5 = source5;
            }
            object[] arguments = new object[5];
            arguments[0] = cppSource1;
            arguments[1] = cppSource2;
            arguments[2] = source3;
            arguments[3] = source4;
            arguments[4] = cppSource5;
            object[] resultArray = this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Object at source1, source2 and source4. Command(source3: "c", source5: "e") binds here
        /// and sends [null,null,"c",null,"e"].
        /// </summary>
        public virtual void Command([System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source1, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source2, string source3, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source4, string source5) {
            object cppSource1;
            if ((source1 == System.DBNull.Value)) {
                cppSource1 = null;
            }
            else {
                cppSource1 = source1;
            }
            object cppSource2;
            if ((source2 == System.DBNull.Value)) {
                cppSource2 = null;
            }
            else {
                cppSource2 = source2;
            }
            object cppSource4;
            if ((source4 == System.DBNull.Value)) {
                cppSource4 = null;
            }
            else {
                cppSource4 = source4;
            }
            object[] arguments = new object[5];
            arguments[0] = cppSource1;
            arguments[1] = cppSource2;
            arguments[2] = source3;
            arguments[3] = cppSource4;
            arguments[4] = source5;
            object[] resultArray = this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Only source3 is a string, and it is required. Command(1, 2, "c") binds here and sends
        /// [1,2,"c",null,null].
        /// </summary>
        public virtual void Command([System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source1, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source2, string source3, object source4=null, object source5=null) {
            object cppSource1;
            if ((source1 == System.DBNull.Value)) {
                cppSource1 = null;
            }
            else {
                cppSource1 = source1;
            }
            object cppSource2;
            if ((source2 == System.DBNull.Value)) {
                cppSource2 = null;
            }
            else {
                cppSource2 = source2;
            }
            object cppSource4;
            if ((source4 == System.DBNull.Value)) {
                cppSource4 = null;
            }
            else {
                cppSource4 = source4;
            }
            object cppSource5;
            if ((source5 == System.DBNull.Value)) {
                cppSource5 = null;
            }
            else {
                cppSource5 = source5;
            }
            object[] arguments = new object[5];
            arguments[0] = cppSource1;
            arguments[1] = cppSource2;
            arguments[2] = source3;
            arguments[3] = cppSource4;
            arguments[4] = cppSource5;
            object[] resultArray = this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Object in the first three slots and strings in the last two. Command(source4: "d",
        /// source5: "e") binds here and sends [null,null,null,"d","e"].
        /// </summary>
        public virtual void Command([System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source1, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source2, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source3, string source4, string source5) {
            object cppSource1;
            if ((source1 == System.DBNull.Value)) {
                cppSource1 = null;
            }
            else {
                cppSource1 = source1;
            }
            object cppSource2;
            if ((source2 == System.DBNull.Value)) {
                cppSource2 = null;
            }
            else {
                cppSource2 = source2;
            }
            object cppSource3;
            if ((source3 == System.DBNull.Value)) {
                cppSource3 = null;
            }
            else {
                cppSource3 = source3;
            }
            object[] arguments = new object[5];
            arguments[0] = cppSource1;
            arguments[1] = cppSource2;
            arguments[2] = cppSource3;
            arguments[3] = source4;
            arguments[4] = source5;
            object[] resultArray = this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Object everywhere except source4. Command(source4: "d") binds here and sends
        /// [null,null,null,"d",null]. Each of the four object slots goes through the same
        /// DBNull-to-null step before packing.
        /// </summary>
        public virtual void Command([System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source1, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source2, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source3, string source4, object source5=null) {
            object cppSource1;
            if ((source1 == System.DBNull.Value)) {
                cppSource1 = null;
            }
            else {
                cppSource1 = source1;
            }
            object cppSource2;
            if ((source2 == System.DBNull.Value)) {
                cppSource2 = null;
            }
            else {
                cppSource2 = source2;
            }
            object cppSource3;
            if ((source3 == System.DBNull.Value)) {
                cppSource3 = null;
            }
            else {
                cppSource3 = source3;
            }
            object cppSource5;
            if ((source5 == System.DBNull.Value)) {
                cppSource5 = null;
            }
            else {
                cppSource5 = source5;
            }
            object[] arguments = new object[5];
            arguments[0] = cppSource1;
            arguments[1] = cppSource2;
            arguments[2] = cppSource3;
            arguments[3] = source4;
            arguments[4] = cppSource5;
            object[] resultArray = this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Object at source1 through source4, with source5 the only required string.
        /// Command(source5: "e") binds here and sends [null,null,null,null,"e"].
        /// </summary>
        public virtual void Command([System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source1, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source2, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source3, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source4, string source5) {
            object cppSource1;
            if ((source1 == System.DBNull.Value)) {
                cppSource1 = null;
            }
            else {
                cppSource1 = source1;
            }
            object cppSource2;
            if ((source2 == System.DBNull.Value)) {
                cppSource2 = null;
            }
            else {
                cppSource2 = source2;
            }
            object cppSource3;
            if ((source3 == System.DBNull.Value)) {
                cppSource3 = null;
            }
            else {
                cppSource3 = source3;
            }
            object cppSource4;
            if ((source4 == System.DBNull.Value)) {
                cppSource4 = null;
            }
            else {
                cppSource4 = source4;
            }
            object[] arguments = new object[5];
            arguments[0] = cppSource1;
            arguments[1] = cppSource2;
            arguments[2] = cppSource3;
            arguments[3] = cppSource4;
            arguments[4] = source5;
            object[] resultArray = this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// All five slots are object with default null, so Command() with no arguments can bind
        /// only here, and it sends five nulls. Any call whose arguments all have non-string static
        /// types, such as Command(1, 2.5, true), also lands here. The values are packed boxed, and
        /// only DBNull.Value is replaced.
        /// </summary>
        public virtual void Command(object source1=null, object source2=null, object source3=null, object source4=null, object source5=null) {
            object cppSource1;
            if ((source1 == System.DBNull.Value)) {
                cppSource1 = null;
            }
            else {
                cppSource1 = source1;
            }
            object cppSource2;
            if ((source2 == System.DBNull.Value)) {
                cppSource2 = null;
            }
            else {
                cppSource2 = source2;
            }
            object cppSource3;
            if ((source3 == System.DBNull.Value)) {
                cppSource3 = null;
            }
            else {
                cppSource3 = source3;
            }
            object cppSource4;
            if ((source4 == System.DBNull.Value)) {
                cppSource4 = null;
            }
            else {
                cppSource4 = source4;
            }
            object cppSource5;
            if ((source5 == System.DBNull.Value)) {
                cppSource5 = null;
            }
            else {
                cppSource5 = source5;
            }
            object[] arguments = new object[5];
            arguments[0] = cppSource1;
            arguments[1] = cppSource2;
            arguments[2] = cppSource3;
            arguments[3] = cppSource4;
            arguments[4] = cppSource5;
            object[] resultArray = this._behavior.Invoke(0, arguments);
        }
    }
}
