/*
 * Sends the DISK:SAVE:IMAGe command through a behavior object that the constructor looks up once
 * under that path in the source's SCPI tree. Each Command overload packs file_name, format,
 * pmemoryData, boolean and style, in that order, into a five-slot array and invokes syntax 0 of
 * the behavior. CommandTimeout reads and writes the timeout of that same syntax. The 32 overloads
 * cover every mix of declared types: format, pmemoryData and style as string or object, and
 * boolean as bool, int, object or string. Object-typed arguments equal to System.DBNull.Value are
 * replaced by null before packing, and all other values pass through unchanged.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISK.SAVE.IMAGe {
    
    
    /// <summary>
    /// The wrapper class corresponds to the SCPI command tree subsystem
    /// </summary>
    public class IMAGeClass {
        
        /// <summary>
        /// Shared by CommandTimeout and every Command overload. It is set only in the constructor
        /// and stays null if the node lookup there threw a NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Takes the node at DISK:SAVE:IMAGe in the SCPI tree of rh and keeps its Resource, cast to
        /// IBehavior, as the target for all later calls.
        /// </summary>
        internal IMAGeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // A null rh, or a null node from GetNode, raises a NullReferenceException that the
            // catch below absorbs. The object is still created, but with _behavior left null.
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath(@"DISK:SAVE:IMAGe")).Resource));
            }
            catch (System.NullReferenceException ex) {
                ex = ex;
            }
        }
        /// <summary>
        /// command timeout in milliseconds
        /// </summary>
        public virtual int CommandTimeout {
            // Reads Timeout from the first entry of Syntaxes, cast to the SCPI description type.
            // Index 0 is the same syntax that every Command overload passes to Invoke.
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            // Writes Timeout on that first syntax description; this wrapper keeps no timeout of
            // its own.
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        /// <summary>
        /// Fully typed form. Every argument is placed as given with no DBNull check, so a null
        /// string is sent as null.
        /// </summary>
        public virtual void Command(string file_name, string format, string pmemoryData, bool boolean, string style) {
            // Slot layout shared by all 32 overloads: 0 file_name, 1 format, 2 pmemoryData, 3
            // boolean, 4 style.
            object[] args = new object[5];
            args[0] = file_name;
            args[1] = format;
            args[2] = pmemoryData;
            // The bool is boxed as a bool; nothing in this class turns it into text.
            args[3] = boolean;
            args[4] = style;
            // Index 0 selects the command syntax, and the return value of Invoke is discarded.
            this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// set the color printing style
        /// possible values: GRAYscale|COLor
        /// </summary>
        public virtual void Command(string file_name, string format, string pmemoryData, bool boolean, object style=null) {
            // Style is an object defaulting to null. A four-argument call with string format,
            // string pmemoryData and a bool binds here, so Command(name, f, p, true) sends style
            // as null.
            object commandExpertSupplement1 = style;
            // Reference comparison with the DBNull singleton: only DBNull.Value is mapped to null.
            // Null, a string such as COLor or any other boxed value is forwarded untouched,
            // including values of types other than string.
            if ((style == System.DBNull.Value)) {
                commandExpertSupplement1 = null;
            }
            // The array is built only after the mapping, so DBNull never reaches slot 4 in this
            // overload.
            object[] args = new object[5];
            args[0] = file_name;
            args[1] = format;
            args[2] = pmemoryData;
            args[3] = boolean;
            // Slot 4 gets the mapped value, not the raw argument.
            args[4] = commandExpertSupplement1;
            this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// Int form of boolean: the int is boxed as an int, so a value like 1 or 0 reaches slot 3
        /// as a number and is not converted to true or false here.
        /// </summary>
        public virtual void Command(string file_name, string format, string pmemoryData, int boolean, string style) {
            object[] args = new object[5];
            args[0] = file_name;
            args[1] = format;
            args[2] = pmemoryData;
            // Slot 3 holds a boxed int here, so the behavior receives a number rather than a bool.
            args[3] = boolean;
            args[4] = style;
            this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// set the color printing style
        /// possible values: GRAYscale|COLor
        /// </summary>
        public virtual void Command(string file_name, string format, string pmemoryData, int boolean, object style=null) {
            // Int boolean with an optional object style. Command(f, p1, p2, 0) binds here and
            // leaves style null; DBNull.Value for style is also sent as null.
            object commandExpertSupplement2 = style;
            // The mapping runs before packing, so the array never holds DBNull in slot 4.
            if ((style == System.DBNull.Value)) {
                commandExpertSupplement2 = null;
            }
            object[] args = new object[5];
            args[0] = file_name;
            args[1] = format;
            args[2] = pmemoryData;
            args[3] = boolean;
            args[4] = commandExpertSupplement2;
            this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// The two attributes mark boolean as optional with a default of null, even though style
        /// after it is required. Callers that honor those attributes can leave boolean out, and the
        /// value then reaches slot 3 as null.
        /// </summary>
        public virtual void Command(string file_name, string format, string pmemoryData, [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object boolean, string style) {
            object commandExpertSupplement3 = boolean;
            // Only the boolean slot is checked because it is the only object-typed parameter in
            // this overload.
            if ((boolean == System.DBNull.Value)) {
                commandExpertSupplement3 = null;
            }
            object[] args = new object[5];
            args[0] = file_name;
            args[1] = format;
            args[2] = pmemoryData;
            args[3] = commandExpertSupplement3;
            args[4] = style;
            this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// set the color printing style
        /// possible values: GRAYscale|COLor
        /// </summary>
        public virtual void Command(string file_name, string format, string pmemoryData, object boolean=null, object style=null) {
            // Boolean and style are loosely typed and both default to null. Command(name, f, p)
            // with string format and pmemoryData binds here and sends {name, f, p, null, null}.
            object commandExpertSupplement4 = boolean;
            // Each object parameter is checked on its own, so DBNull in one slot does not affect
            // the other.
            if ((boolean == System.DBNull.Value)) {
                commandExpertSupplement4 = null;
            }
            object commandExpertSupplement5 = style;
            if ((style == System.DBNull.Value)) {
                commandExpertSupplement5 = null;
            }
            // Because boolean is an object here, slot 3 may hold a boxed value of any type, such
            // as a bool, an int or a string.
            object[] args = new object[5];
            args[0] = file_name;
            args[1] = format;
            args[2] = pmemoryData;
            args[3] = commandExpertSupplement4;
            args[4] = commandExpertSupplement5;
            // Passes the same index 0 as the typed overloads, so typed and loosely typed calls
            // reach the one command syntax.
            this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// All-string form. It is the exact match when all five arguments are strings, so it is
        /// chosen over the object overloads, and boolean goes into slot 3 as the given text, not
        /// parsed into a bool.
        /// </summary>
        public virtual void Command(string file_name, string format, string pmemoryData, string boolean, string style) {
            object[] args = new object[5];
            args[0] = file_name;
            args[1] = format;
            args[2] = pmemoryData;
            args[3] = boolean;
            args[4] = style;
            this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// set the color printing style
        /// possible values: GRAYscale|COLor
        /// </summary>
        public virtual void Command(string file_name, string format, string pmemoryData, string boolean, object style=null) {
            // String boolean with an optional object style; DBNull.Value for style becomes null
            // before packing.
            object commandExpertSupplement6 = style;
            if ((style == System.DBNull.Value)) {
                commandExpertSupplement6 = null;
            }
            object[] args = new object[5];
            args[0] = file_name;
            args[1] = format;
            args[2] = pmemoryData;
            args[3] = boolean;
            args[4] = commandExpertSupplement6;
            this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// From here on, pmemoryData is declared as an optional object. DBNull.Value in it is sent
        /// as null, while any other value, including a non-string, is placed in slot 2 as given.
        /// </summary>
        public virtual void Command(string file_name, string format, [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object pmemoryData, bool boolean, string style) {
            object commandExpertSupplement7 = pmemoryData;
            if ((pmemoryData == System.DBNull.Value)) {
                commandExpertSupplement7 = null;
            }
            object[] args = new object[5];
            args[0] = file_name;
            args[1] = format;
            // A non-string pmemoryData, such as a boxed number, is placed in slot 2 without
            // conversion.
            args[2] = commandExpertSupplement7;
            args[3] = boolean;
            args[4] = style;
            this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// set the color printing style
        /// possible values: GRAYscale|COLor
        /// </summary>
        public virtual void Command(string file_name, string format, [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object pmemoryData, bool boolean, object style=null) {
            // Object pmemoryData and object style with a bool. Two separate DBNull checks run, one
            // per object parameter, before the array is built.
            object commandExpertSupplement8 = pmemoryData;
            if ((pmemoryData == System.DBNull.Value)) {
                commandExpertSupplement8 = null;
            }
            object commandExpertSupplement9 = style;
            if ((style == System.DBNull.Value)) {
                commandExpertSupplement9 = null;
            }
            object[] args = new object[5];
            args[0] = file_name;
            args[1] = format;
            args[2] = commandExpertSupplement8;
            args[3] = boolean;
            args[4] = commandExpertSupplement9;
            this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// Same as the bool form above, but boolean is an int, boxed as an int in slot 3.
        /// </summary>
        public virtual void Command(string file_name, string format, [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object pmemoryData, int boolean, string style) {
            object commandExpertSupplement10 = pmemoryData;
            if ((pmemoryData == System.DBNull.Value)) {
                commandExpertSupplement10 = null;
            }
            object[] args = new object[5];
            args[0] = file_name;
            args[1] = format;
            args[2] = commandExpertSupplement10;
            args[3] = boolean;
            args[4] = style;
            this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// set the color printing style
        /// possible values: GRAYscale|COLor
        /// </summary>
        public virtual void Command(string file_name, string format, [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object pmemoryData, int boolean, object style=null) {
            // Int boolean with object pmemoryData and style. For example, Command("shot1", f,
            // DBNull.Value, 1) binds here and sends {"shot1", f, null, 1, null}.
            object commandExpertSupplement11 = pmemoryData;
            if ((pmemoryData == System.DBNull.Value)) {
                commandExpertSupplement11 = null;
            }
            object commandExpertSupplement12 = style;
            if ((style == System.DBNull.Value)) {
                commandExpertSupplement12 = null;
            }
            object[] args = new object[5];
            args[0] = file_name;
            args[1] = format;
            args[2] = commandExpertSupplement11;
            args[3] = boolean;
            args[4] = commandExpertSupplement12;
            this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// Both pmemoryData and boolean are optional objects ahead of a required string style, so
        /// each gets its own DBNull check.
        /// </summary>
        public virtual void Command(string file_name, string format, [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object pmemoryData, [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object boolean, string style) {
            object commandExpertSupplement13 = pmemoryData;
            if ((pmemoryData == System.DBNull.Value)) {
                commandExpertSupplement13 = null;
            }
            object commandExpertSupplement14 = boolean;
            if ((boolean == System.DBNull.Value)) {
                commandExpertSupplement14 = null;
            }
            object[] args = new object[5];
            args[0] = file_name;
            args[1] = format;
            args[2] = commandExpertSupplement13;
            args[3] = commandExpertSupplement14;
            args[4] = style;
            this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// set the color printing style
        /// possible values: GRAYscale|COLor
        /// </summary>
        public virtual void Command(string file_name, string format, object pmemoryData=null, object boolean=null, object style=null) {
            // pmemoryData, boolean and style all default to null. A two-argument call with a
            // string format binds here and sends {name, format, null, null, null}.
            object commandExpertSupplement15 = pmemoryData;
            if ((pmemoryData == System.DBNull.Value)) {
                commandExpertSupplement15 = null;
            }
            object commandExpertSupplement16 = boolean;
            if ((boolean == System.DBNull.Value)) {
                commandExpertSupplement16 = null;
            }
            object commandExpertSupplement17 = style;
            if ((style == System.DBNull.Value)) {
                commandExpertSupplement17 = null;
            }
            object[] args = new object[5];
            args[0] = file_name;
            args[1] = format;
            args[2] = commandExpertSupplement15;
            args[3] = commandExpertSupplement16;
            args[4] = commandExpertSupplement17;
            // Passes index 0 like every other overload; which overload was chosen changes only the
            // declared types, not the slot order.
            this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// String boolean with an optional object pmemoryData; only slot 2 is mapped from DBNull.
        /// </summary>
        public virtual void Command(string file_name, string format, [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object pmemoryData, string boolean, string style) {
            object commandExpertSupplement18 = pmemoryData;
            if ((pmemoryData == System.DBNull.Value)) {
                commandExpertSupplement18 = null;
            }
            object[] args = new object[5];
            args[0] = file_name;
            args[1] = format;
            args[2] = commandExpertSupplement18;
            args[3] = boolean;
            args[4] = style;
            this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// set the color printing style
        /// possible values: GRAYscale|COLor
        /// </summary>
        public virtual void Command(string file_name, string format, [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object pmemoryData, string boolean, object style=null) {
            // String boolean with object pmemoryData and an optional object style. Slots 2 and 4
            // are mapped from DBNull, and slot 3 keeps the string.
            object commandExpertSupplement19 = pmemoryData;
            if ((pmemoryData == System.DBNull.Value)) {
                commandExpertSupplement19 = null;
            }
            object commandExpertSupplement20 = style;
            if ((style == System.DBNull.Value)) {
                commandExpertSupplement20 = null;
            }
            object[] args = new object[5];
            args[0] = file_name;
            args[1] = format;
            args[2] = commandExpertSupplement19;
            args[3] = boolean;
            args[4] = commandExpertSupplement20;
            this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// From here on, format is also declared as an optional object, so it may carry
        /// DBNull.Value. The remaining parameter types repeat the pattern of the overloads above.
        /// </summary>
        public virtual void Command(string file_name, [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object format, string pmemoryData, bool boolean, string style) {
            object commandExpertSupplement21 = format;
            if ((format == System.DBNull.Value)) {
                commandExpertSupplement21 = null;
            }
            object[] args = new object[5];
            args[0] = file_name;
            args[1] = commandExpertSupplement21;
            args[2] = pmemoryData;
            args[3] = boolean;
            args[4] = style;
            this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// set the color printing style
        /// possible values: GRAYscale|COLor
        /// </summary>
        public virtual void Command(string file_name, [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object format, string pmemoryData, bool boolean, object style=null) {
            // Object format and style around a string pmemoryData and a bool. DBNull in format or
            // style becomes null, and other values pass as given.
            object commandExpertSupplement22 = format;
            if ((format == System.DBNull.Value)) {
                commandExpertSupplement22 = null;
            }
            object commandExpertSupplement23 = style;
            if ((style == System.DBNull.Value)) {
                commandExpertSupplement23 = null;
            }
            object[] args = new object[5];
            args[0] = file_name;
            args[1] = commandExpertSupplement22;
            args[2] = pmemoryData;
            args[3] = boolean;
            args[4] = commandExpertSupplement23;
            this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// Int boolean variant with an object format; slot 1 is the only mapped slot.
        /// </summary>
        public virtual void Command(string file_name, [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object format, string pmemoryData, int boolean, string style) {
            object commandExpertSupplement24 = format;
            if ((format == System.DBNull.Value)) {
                commandExpertSupplement24 = null;
            }
            object[] args = new object[5];
            args[0] = file_name;
            args[1] = commandExpertSupplement24;
            args[2] = pmemoryData;
            args[3] = boolean;
            args[4] = style;
            this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// set the color printing style
        /// possible values: GRAYscale|COLor
        /// </summary>
        public virtual void Command(string file_name, [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object format, string pmemoryData, int boolean, object style=null) {
            // Object format and style with an int boolean; two DBNull checks run before packing.
            object commandExpertSupplement25 = format;
            if ((format == System.DBNull.Value)) {
                commandExpertSupplement25 = null;
            }
            object commandExpertSupplement26 = style;
            if ((style == System.DBNull.Value)) {
                commandExpertSupplement26 = null;
            }
            object[] args = new object[5];
            args[0] = file_name;
            args[1] = commandExpertSupplement25;
            args[2] = pmemoryData;
            args[3] = boolean;
            args[4] = commandExpertSupplement26;
            this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// Object format and boolean with string pmemoryData and style; slots 1 and 3 are mapped.
        /// </summary>
        public virtual void Command(string file_name, [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object format, string pmemoryData, [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object boolean, string style) {
            object commandExpertSupplement27 = format;
            if ((format == System.DBNull.Value)) {
                commandExpertSupplement27 = null;
            }
            object commandExpertSupplement28 = boolean;
            if ((boolean == System.DBNull.Value)) {
                commandExpertSupplement28 = null;
            }
            object[] args = new object[5];
            args[0] = file_name;
            args[1] = commandExpertSupplement27;
            args[2] = pmemoryData;
            args[3] = commandExpertSupplement28;
            args[4] = style;
            this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// set the color printing style
        /// possible values: GRAYscale|COLor
        /// </summary>
        public virtual void Command(string file_name, [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object format, string pmemoryData, object boolean=null, object style=null) {
            // Only file_name and pmemoryData are strings here, and boolean and style default to
            // null. Command(name, DBNull.Value, p) binds here and sends {name, null, p, null,
            // null}.
            object commandExpertSupplement29 = format;
            if ((format == System.DBNull.Value)) {
                commandExpertSupplement29 = null;
            }
            object commandExpertSupplement30 = boolean;
            if ((boolean == System.DBNull.Value)) {
                commandExpertSupplement30 = null;
            }
            object commandExpertSupplement31 = style;
            if ((style == System.DBNull.Value)) {
                commandExpertSupplement31 = null;
            }
            // Slots 0 and 2 hold the two string parameters as given; slots 1, 3 and 4 hold the
            // mapped objects.
            object[] args = new object[5];
            args[0] = file_name;
            args[1] = commandExpertSupplement29;
            args[2] = pmemoryData;
            args[3] = commandExpertSupplement30;
            args[4] = commandExpertSupplement31;
            this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// String boolean and style with an object format; only slot 1 is mapped.
        /// </summary>
        public virtual void Command(string file_name, [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object format, string pmemoryData, string boolean, string style) {
            object commandExpertSupplement32 = format;
            if ((format == System.DBNull.Value)) {
                commandExpertSupplement32 = null;
            }
            object[] args = new object[5];
            args[0] = file_name;
            args[1] = commandExpertSupplement32;
            args[2] = pmemoryData;
            args[3] = boolean;
            args[4] = style;
            this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// set the color printing style
        /// possible values: GRAYscale|COLor
        /// </summary>
        public virtual void Command(string file_name, [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object format, string pmemoryData, string boolean, object style=null) {
            // String boolean with object format and object style; slots 1 and 4 are mapped from
            // DBNull.
            object commandExpertSupplement33 = format;
            if ((format == System.DBNull.Value)) {
                commandExpertSupplement33 = null;
            }
            object commandExpertSupplement34 = style;
            if ((style == System.DBNull.Value)) {
                commandExpertSupplement34 = null;
            }
            object[] args = new object[5];
            args[0] = file_name;
            args[1] = commandExpertSupplement33;
            args[2] = pmemoryData;
            args[3] = boolean;
            args[4] = commandExpertSupplement34;
            this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// From here on, format and pmemoryData are both objects and each is mapped from DBNull
        /// separately. The bool in slot 3 and the string style are placed as given.
        /// </summary>
        public virtual void Command(string file_name, [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object format, [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object pmemoryData, bool boolean, string style) {
            object commandExpertSupplement35 = format;
            if ((format == System.DBNull.Value)) {
                commandExpertSupplement35 = null;
            }
            object commandExpertSupplement36 = pmemoryData;
            if ((pmemoryData == System.DBNull.Value)) {
                commandExpertSupplement36 = null;
            }
            object[] args = new object[5];
            args[0] = file_name;
            args[1] = commandExpertSupplement35;
            args[2] = commandExpertSupplement36;
            args[3] = boolean;
            args[4] = style;
            this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// set the color printing style
        /// possible values: GRAYscale|COLor
        /// </summary>
        public virtual void Command(string file_name, [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object format, [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object pmemoryData, bool boolean, object style=null) {
            // Bool boolean with three object parameters. Command(name, DBNull.Value, DBNull.Value,
            // false) binds here and sends {name, null, null, false, null}.
            object commandExpertSupplement37 = format;
            if ((format == System.DBNull.Value)) {
                commandExpertSupplement37 = null;
            }
            object commandExpertSupplement38 = pmemoryData;
            if ((pmemoryData == System.DBNull.Value)) {
                commandExpertSupplement38 = null;
            }
            object commandExpertSupplement39 = style;
            if ((style == System.DBNull.Value)) {
                commandExpertSupplement39 = null;
            }
            object[] args = new object[5];
            args[0] = file_name;
            args[1] = commandExpertSupplement37;
            args[2] = commandExpertSupplement38;
            args[3] = boolean;
            args[4] = commandExpertSupplement39;
            this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// Int boolean with object format and pmemoryData and a required string style; slots 1 and
        /// 2 are mapped.
        /// </summary>
        public virtual void Command(string file_name, [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object format, [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object pmemoryData, int boolean, string style) {
            object commandExpertSupplement40 = format;
            if ((format == System.DBNull.Value)) {
                commandExpertSupplement40 = null;
            }
            object commandExpertSupplement41 = pmemoryData;
            if ((pmemoryData == System.DBNull.Value)) {
                commandExpertSupplement41 = null;
            }
            object[] args = new object[5];
            args[0] = file_name;
            args[1] = commandExpertSupplement40;
            args[2] = commandExpertSupplement41;
            args[3] = boolean;
            args[4] = style;
            this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// set the color printing style
        /// possible values: GRAYscale|COLor
        /// </summary>
        public virtual void Command(string file_name, [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object format, [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object pmemoryData, int boolean, object style=null) {
            // Int boolean with every other parameter after file_name as an object; three DBNull
            // checks run before packing.
            object commandExpertSupplement42 = format;
            if ((format == System.DBNull.Value)) {
                commandExpertSupplement42 = null;
            }
            object commandExpertSupplement43 = pmemoryData;
            if ((pmemoryData == System.DBNull.Value)) {
                commandExpertSupplement43 = null;
            }
            object commandExpertSupplement44 = style;
            if ((style == System.DBNull.Value)) {
                commandExpertSupplement44 = null;
            }
            object[] args = new object[5];
            args[0] = file_name;
            args[1] = commandExpertSupplement42;
            args[2] = commandExpertSupplement43;
            args[3] = boolean;
            args[4] = commandExpertSupplement44;
            this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// Every parameter except file_name and the required string style is an object, so slots 1
        /// to 3 are mapped and slot 4 is sent as given.
        /// </summary>
        public virtual void Command(string file_name, [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object format, [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object pmemoryData, [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object boolean, string style) {
            object commandExpertSupplement45 = format;
            if ((format == System.DBNull.Value)) {
                commandExpertSupplement45 = null;
            }
            object commandExpertSupplement46 = pmemoryData;
            if ((pmemoryData == System.DBNull.Value)) {
                commandExpertSupplement46 = null;
            }
            object commandExpertSupplement47 = boolean;
            if ((boolean == System.DBNull.Value)) {
                commandExpertSupplement47 = null;
            }
            object[] args = new object[5];
            args[0] = file_name;
            // Slots 1 to 3 carry the mapped values, and slot 4 carries style as the string given.
            args[1] = commandExpertSupplement45;
            args[2] = commandExpertSupplement46;
            args[3] = commandExpertSupplement47;
            args[4] = style;
            this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// set the color printing style
        /// possible values: GRAYscale|COLor
        /// </summary>
        public virtual void Command(string file_name, object format=null, object pmemoryData=null, object boolean=null, object style=null) {
            // Most general form: only file_name is required. Command(name) with a single argument
            // binds here and sends {name, null, null, null, null}.
            object commandExpertSupplement48 = format;
            if ((format == System.DBNull.Value)) {
                commandExpertSupplement48 = null;
            }
            object commandExpertSupplement49 = pmemoryData;
            if ((pmemoryData == System.DBNull.Value)) {
                commandExpertSupplement49 = null;
            }
            object commandExpertSupplement50 = boolean;
            if ((boolean == System.DBNull.Value)) {
                commandExpertSupplement50 = null;
            }
            object commandExpertSupplement51 = style;
            if ((style == System.DBNull.Value)) {
                commandExpertSupplement51 = null;
            }
            object[] args = new object[5];
            args[0] = file_name;
            args[1] = commandExpertSupplement48;
            args[2] = commandExpertSupplement49;
            args[3] = commandExpertSupplement50;
            args[4] = commandExpertSupplement51;
            // The return value of Invoke is discarded, as in every overload of this class.
            this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// String boolean and style after object format and pmemoryData; slots 1 and 2 are mapped.
        /// </summary>
        public virtual void Command(string file_name, [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object format, [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object pmemoryData, string boolean, string style) {
            object commandExpertSupplement52 = format;
            if ((format == System.DBNull.Value)) {
                commandExpertSupplement52 = null;
            }
            object commandExpertSupplement53 = pmemoryData;
            if ((pmemoryData == System.DBNull.Value)) {
                commandExpertSupplement53 = null;
            }
            object[] args = new object[5];
            args[0] = file_name;
            args[1] = commandExpertSupplement52;
            args[2] = commandExpertSupplement53;
            args[3] = boolean;
            args[4] = style;
            this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// set the color printing style
        /// possible values: GRAYscale|COLor
        /// </summary>
        public virtual void Command(string file_name, [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object format, [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object pmemoryData, string boolean, object style=null) {
            // String boolean with object format, pmemoryData and style; slots 1, 2 and 4 are
            // mapped from DBNull before Invoke.
            object commandExpertSupplement54 = format;
            if ((format == System.DBNull.Value)) {
                commandExpertSupplement54 = null;
            }
            object commandExpertSupplement55 = pmemoryData;
            if ((pmemoryData == System.DBNull.Value)) {
                commandExpertSupplement55 = null;
            }
            object commandExpertSupplement56 = style;
            if ((style == System.DBNull.Value)) {
                commandExpertSupplement56 = null;
            }
            object[] args = new object[5];
            args[0] = file_name;
            args[1] = commandExpertSupplement54;
            args[2] = commandExpertSupplement55;
            args[3] = boolean;
            args[4] = commandExpertSupplement56;
            this._behavior.Invoke(0, args);
        }
    }
}
