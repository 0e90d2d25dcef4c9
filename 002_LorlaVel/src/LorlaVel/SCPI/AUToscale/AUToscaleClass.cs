/*
 * Binds to the SCPI node "AUToscale" and builds the AMODE, CHANnels and FDEBug children from the
 * same source, so one object reaches the whole subtree. Every Command overload packs five values
 * into a five-slot array in source order and invokes syntax 0. The 32 overloads cover each mix of
 * a required string or an optional object in each slot. An object slot holding DBNull.Value is
 * sent as null, so DBNull and null arrive alike. This node has no query, and CommandTimeout acts
 * on syntax 0 only.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.AUToscale {
    public class AUToscaleClass {
        
        /// <summary>
        /// This stays null when the lookup throws NullReferenceException. The children are still
        /// built below, so they can work while this node's own Command and CommandTimeout throw.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// This is set once in the constructor and returned by AMODE. It is private and never
        /// reassigned here, so every caller shares one instance.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.AUToscale.AMODE.AMODEClass _AMODEField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.AUToscale.CHANnels.CHANnelsClass _CHANnelsField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.AUToscale.FDEBug.FDEBugClass _FDEBugField;
        
        /// <summary>
        /// The try covers only this node's lookup. The three child constructors run afterward in
        /// every case, and each catches its own NullReferenceException. An InvalidCastException
        /// from a Resource that is not an IBehavior is not caught and aborts construction.
        /// </summary>
        internal AUToscaleClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("AUToscale")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
            // Each child receives the same source and resolves its own path.
            _AMODEField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.AUToscale.AMODE.AMODEClass(rh);
            _CHANnelsField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.AUToscale.CHANnels.CHANnelsClass(rh);
            _FDEBugField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.AUToscale.FDEBug.FDEBugClass(rh);
        }
        
        public virtual int CommandTimeout {
            get {
                // Syntax 0 is the one every Command overload invokes. The cast throws
                // InvalidCastException if it is not an IScpiBehaviorDescription.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.AUToscale.AMODE.AMODEClass AMODE {
            get {
                return _AMODEField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.AUToscale.CHANnels.CHANnelsClass CHANnels {
            get {
                return _CHANnelsField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.AUToscale.FDEBug.FDEBugClass FDEBug {
            get {
                return _FDEBugField;
            }
        }
        
        /// <summary>
        /// All five parameters are strings, so none can hold DBNull.Value and none needs mapping. A
        /// null string still reaches Invoke as null in its slot.
        /// </summary>
        public virtual void Command(string source1, string source2, string source3, string source4, string source5) {
            object[] parameterValues = new object[5];
            parameterValues[0] = source1;
            parameterValues[1] = source2;
            parameterValues[2] = source3;
            parameterValues[3] = source4;
            parameterValues[4] = source5;
            // Index 0 is the same syntax whose Timeout CommandTimeout reads and writes.
            object[] result = _behavior.Invoke(0, parameterValues);
        }
        
        /// <summary>
        /// Only slot 5 is optional here, and it uses a C# default because it is last. Example:
        /// Command("A","B","C","D") gives {"A","B","C","D",null}, and passing DBNull.Value as
        /// source5 gives the same array.
        /// </summary>
        public virtual void Command(string source1, string source2, string source3, string source4, object source5 = null) {
            object temp5 = source5;
            // This is a reference comparison with the single DBNull.Value instance. Any other
            // object, such as a boxed number or a string, passes through unchanged.
            if ((source5 == System.DBNull.Value)) {
                temp5 = null;
            }
            object[] parameterValues = new object[5];
            parameterValues[0] = source1;
            parameterValues[1] = source2;
            parameterValues[2] = source3;
            parameterValues[3] = source4;
            parameterValues[4] = temp5;
            object[] result = _behavior.Invoke(0, parameterValues);
        }
        
        /// <summary>
        /// Slot 4 is optional but sits before a required string. C# forbids a default value there,
        /// so Optional and DefaultParameterValue(null) mark it in metadata instead. A caller that
        /// omits it through these attributes gets null at index 3.
        /// </summary>
        public virtual void Command(string source1, string source2, string source3, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source4, string source5) {
            object temp4 = source4;
            if ((source4 == System.DBNull.Value)) {
                temp4 = null;
            }
            object[] parameterValues = new object[5];
            parameterValues[0] = source1;
            parameterValues[1] = source2;
            parameterValues[2] = source3;
            parameterValues[3] = temp4;
            parameterValues[4] = source5;
            object[] result = _behavior.Invoke(0, parameterValues);
        }
        
        /// <summary>
        /// Slots 4 and 5 are trailing optional objects. Example: Command("A","B","C",DBNull.Value)
        /// sends {"A","B","C",null,null}, because source4 is mapped from DBNull and source5 takes
        /// its default.
        /// </summary>
        public virtual void Command(string source1, string source2, string source3, object source4 = null, object source5 = null) {
            object temp4 = source4;
            if ((source4 == System.DBNull.Value)) {
                temp4 = null;
            }
            object temp5 = source5;
            if ((source5 == System.DBNull.Value)) {
                temp5 = null;
            }
            object[] parameterValues = new object[5];
            parameterValues[0] = source1;
            parameterValues[1] = source2;
            parameterValues[2] = source3;
            parameterValues[3] = temp4;
            parameterValues[4] = temp5;
            object[] result = _behavior.Invoke(0, parameterValues);
        }
        
        /// <summary>
        /// Only slot 3 is optional, and it uses the attribute form because strings follow it. Only
        /// temp3 can be rewritten from DBNull here.
        /// </summary>
        public virtual void Command(string source1, string source2, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source3, string source4, string source5) {
            object temp3 = source3;
            if ((source3 == System.DBNull.Value)) {
                temp3 = null;
            }
            object[] parameterValues = new object[5];
            parameterValues[0] = source1;
            parameterValues[1] = source2;
            parameterValues[2] = temp3;
            parameterValues[3] = source4;
            parameterValues[4] = source5;
            object[] result = _behavior.Invoke(0, parameterValues);
        }
        
        /// <summary>
        /// This overload mixes both forms. Slot 3 is marked by attributes because required source4
        /// follows it, while slot 5 is trailing and uses "= null". Each slot is checked for DBNull
        /// on its own.
        /// </summary>
        public virtual void Command(string source1, string source2, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source3, string source4, object source5 = null) {
            object temp3 = source3;
            if ((source3 == System.DBNull.Value)) {
                temp3 = null;
            }
            object temp5 = source5;
            if ((source5 == System.DBNull.Value)) {
                temp5 = null;
            }
            object[] parameterValues = new object[5];
            parameterValues[0] = source1;
            parameterValues[1] = source2;
            parameterValues[2] = temp3;
            parameterValues[3] = source4;
            parameterValues[4] = temp5;
            object[] result = _behavior.Invoke(0, parameterValues);
        }
        
        /// <summary>
        /// Slots 3 and 4 are optional between required strings. The array keeps source order, so
        /// leaving them null still puts source5 at index 4 rather than shifting it left.
        /// </summary>
        public virtual void Command(string source1, string source2, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source3, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source4, string source5) {
            object temp3 = source3;
            if ((source3 == System.DBNull.Value)) {
                temp3 = null;
            }
            object temp4 = source4;
            if ((source4 == System.DBNull.Value)) {
                temp4 = null;
            }
            object[] parameterValues = new object[5];
            parameterValues[0] = source1;
            parameterValues[1] = source2;
            parameterValues[2] = temp3;
            parameterValues[3] = temp4;
            parameterValues[4] = source5;
            object[] result = _behavior.Invoke(0, parameterValues);
        }
        
        /// <summary>
        /// The first two strings are required and the last three are optional with C# defaults.
        /// Example: Command("A","B") yields {"A","B",null,null,null}, and the array length stays
        /// five however many arguments are omitted.
        /// </summary>
        public virtual void Command(string source1, string source2, object source3 = null, object source4 = null, object source5 = null) {
            object temp3 = source3;
            if ((source3 == System.DBNull.Value)) {
                temp3 = null;
            }
            object temp4 = source4;
            if ((source4 == System.DBNull.Value)) {
                temp4 = null;
            }
            object temp5 = source5;
            if ((source5 == System.DBNull.Value)) {
                temp5 = null;
            }
            object[] parameterValues = new object[5];
            parameterValues[0] = source1;
            parameterValues[1] = source2;
            parameterValues[2] = temp3;
            parameterValues[3] = temp4;
            parameterValues[4] = temp5;
            object[] result = _behavior.Invoke(0, parameterValues);
        }
        
        /// <summary>
        /// Only slot 2 is optional. The array is filled by position, so a null at index 1 stays
        /// between the strings rather than being dropped.
        /// </summary>
        public virtual void Command(string source1, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source2, string source3, string source4, string source5) {
            object temp2 = source2;
            if ((source2 == System.DBNull.Value)) {
                temp2 = null;
            }
            object[] parameterValues = new object[5];
            parameterValues[0] = source1;
            parameterValues[1] = temp2;
            parameterValues[2] = source3;
            parameterValues[3] = source4;
            parameterValues[4] = source5;
            object[] result = _behavior.Invoke(0, parameterValues);
        }
        
        /// <summary>
        /// Slots 2 and 5 are optional. Both DBNull checks run before the array is built, and the
        /// strings in slots 3 and 4 pass through untouched.
        /// </summary>
        public virtual void Command(string source1, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source2, string source3, string source4, object source5 = null) {
            object temp2 = source2;
            if ((source2 == System.DBNull.Value)) {
                temp2 = null;
            }
            object temp5 = source5;
            if ((source5 == System.DBNull.Value)) {
                temp5 = null;
            }
            object[] parameterValues = new object[5];
            parameterValues[0] = source1;
            parameterValues[1] = temp2;
            parameterValues[2] = source3;
            parameterValues[3] = source4;
            parameterValues[4] = temp5;
            object[] result = _behavior.Invoke(0, parameterValues);
        }
        
        /// <summary>
        /// Slots 2 and 4 are optional and alternate with required strings, so both use attributes.
        /// Example: source2 = DBNull.Value and source4 = 7 send {"A",null,"C",7,"E"}. A non-string
        /// object such as 7 is forwarded as is, with no conversion here.
        /// </summary>
        public virtual void Command(string source1, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source2, string source3, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source4, string source5) {
            object temp2 = source2;
            if ((source2 == System.DBNull.Value)) {
                temp2 = null;
            }
            object temp4 = source4;
            if ((source4 == System.DBNull.Value)) {
                temp4 = null;
            }
            object[] parameterValues = new object[5];
            parameterValues[0] = source1;
            parameterValues[1] = temp2;
            parameterValues[2] = source3;
            parameterValues[3] = temp4;
            parameterValues[4] = source5;
            object[] result = _behavior.Invoke(0, parameterValues);
        }
        
        /// <summary>
        /// Slot 2 uses attributes because source3 is required after it, while slots 4 and 5 are
        /// trailing and use defaults. Three separate DBNull checks map each of them.
        /// </summary>
        public virtual void Command(string source1, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source2, string source3, object source4 = null, object source5 = null) {
            object temp2 = source2;
            if ((source2 == System.DBNull.Value)) {
                temp2 = null;
            }
            object temp4 = source4;
            if ((source4 == System.DBNull.Value)) {
                temp4 = null;
            }
            object temp5 = source5;
            if ((source5 == System.DBNull.Value)) {
                temp5 = null;
            }
            object[] parameterValues = new object[5];
            parameterValues[0] = source1;
            parameterValues[1] = temp2;
            parameterValues[2] = source3;
            parameterValues[3] = temp4;
            parameterValues[4] = temp5;
            object[] result = _behavior.Invoke(0, parameterValues);
        }
        
        /// <summary>
        /// Slots 2 and 3 are optional before two required strings, so both take the attribute form.
        /// Example: Command("A",DBNull.Value,null,"D","E") sends {"A",null,null,"D","E"}.
        /// </summary>
        public virtual void Command(string source1, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source2, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source3, string source4, string source5) {
            object temp2 = source2;
            if ((source2 == System.DBNull.Value)) {
                temp2 = null;
            }
            object temp3 = source3;
            if ((source3 == System.DBNull.Value)) {
                temp3 = null;
            }
            object[] parameterValues = new object[5];
            parameterValues[0] = source1;
            parameterValues[1] = temp2;
            parameterValues[2] = temp3;
            parameterValues[3] = source4;
            parameterValues[4] = source5;
            object[] result = _behavior.Invoke(0, parameterValues);
        }
        
        /// <summary>
        /// Slots 2, 3 and 5 are optional. Only slot 5 can use a C# default, because source4 is
        /// required. The mapped temporaries, not the original parameters, go into the array.
        /// </summary>
        public virtual void Command(string source1, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source2, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source3, string source4, object source5 = null) {
            object temp2 = source2;
            if ((source2 == System.DBNull.Value)) {
                temp2 = null;
            }
            object temp3 = source3;
            if ((source3 == System.DBNull.Value)) {
                temp3 = null;
            }
            object temp5 = source5;
            if ((source5 == System.DBNull.Value)) {
                temp5 = null;
            }
            object[] parameterValues = new object[5];
            parameterValues[0] = source1;
            parameterValues[1] = temp2;
            parameterValues[2] = temp3;
            parameterValues[3] = source4;
            parameterValues[4] = temp5;
            object[] result = _behavior.Invoke(0, parameterValues);
        }
        
        /// <summary>
        /// Slots 2 through 4 are optional, with only source5 required after them, so all three
        /// carry attributes. Slots 1 and 5 skip the DBNull check because a string parameter cannot
        /// hold DBNull.Value.
        /// </summary>
        public virtual void Command(string source1, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source2, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source3, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source4, string source5) {
            object temp2 = source2;
            if ((source2 == System.DBNull.Value)) {
                temp2 = null;
            }
            object temp3 = source3;
            if ((source3 == System.DBNull.Value)) {
                temp3 = null;
            }
            object temp4 = source4;
            if ((source4 == System.DBNull.Value)) {
                temp4 = null;
            }
            object[] parameterValues = new object[5];
            parameterValues[0] = source1;
            parameterValues[1] = temp2;
            parameterValues[2] = temp3;
            parameterValues[3] = temp4;
            parameterValues[4] = source5;
            object[] result = _behavior.Invoke(0, parameterValues);
        }
        
        /// <summary>
        /// Only source1 is required. Example: calling this overload with "A" alone gives
        /// {"A",null,null,null,null}. Any of slots 2 to 5 may also be a non-string object, which is
        /// forwarded without conversion.
        /// </summary>
        public virtual void Command(string source1, object source2 = null, object source3 = null, object source4 = null, object source5 = null) {
            object temp2 = source2;
            if ((source2 == System.DBNull.Value)) {
                temp2 = null;
            }
            object temp3 = source3;
            if ((source3 == System.DBNull.Value)) {
                temp3 = null;
            }
            object temp4 = source4;
            if ((source4 == System.DBNull.Value)) {
                temp4 = null;
            }
            object temp5 = source5;
            if ((source5 == System.DBNull.Value)) {
                temp5 = null;
            }
            object[] parameterValues = new object[5];
            parameterValues[0] = source1;
            parameterValues[1] = temp2;
            parameterValues[2] = temp3;
            parameterValues[3] = temp4;
            parameterValues[4] = temp5;
            object[] result = _behavior.Invoke(0, parameterValues);
        }
        
        /// <summary>
        /// Slot 1 is optional before four required strings, so it takes the attribute form. After
        /// DBNull mapping its value fills index 0.
        /// </summary>
        public virtual void Command([System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source1, string source2, string source3, string source4, string source5) {
            object temp1 = source1;
            if ((source1 == System.DBNull.Value)) {
                temp1 = null;
            }
            object[] parameterValues = new object[5];
            parameterValues[0] = temp1;
            parameterValues[1] = source2;
            parameterValues[2] = source3;
            parameterValues[3] = source4;
            parameterValues[4] = source5;
            object[] result = _behavior.Invoke(0, parameterValues);
        }
        
        /// <summary>
        /// Slots 1 and 5 are optional: slot 1 by attributes and slot 5 by a trailing default.
        /// Example: Command(DBNull.Value,"B","C","D") sends {null,"B","C","D",null}.
        /// </summary>
        public virtual void Command([System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source1, string source2, string source3, string source4, object source5 = null) {
            object temp1 = source1;
            if ((source1 == System.DBNull.Value)) {
                temp1 = null;
            }
            object temp5 = source5;
            if ((source5 == System.DBNull.Value)) {
                temp5 = null;
            }
            object[] parameterValues = new object[5];
            parameterValues[0] = temp1;
            parameterValues[1] = source2;
            parameterValues[2] = source3;
            parameterValues[3] = source4;
            parameterValues[4] = temp5;
            object[] result = _behavior.Invoke(0, parameterValues);
        }
        
        /// <summary>
        /// Slots 1 and 4 are optional, and each is followed by a required string, so both use
        /// attributes. The two DBNull checks are independent.
        /// </summary>
        public virtual void Command([System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source1, string source2, string source3, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source4, string source5) {
            object temp1 = source1;
            if ((source1 == System.DBNull.Value)) {
                temp1 = null;
            }
            object temp4 = source4;
            if ((source4 == System.DBNull.Value)) {
                temp4 = null;
            }
            object[] parameterValues = new object[5];
            parameterValues[0] = temp1;
            parameterValues[1] = source2;
            parameterValues[2] = source3;
            parameterValues[3] = temp4;
            parameterValues[4] = source5;
            object[] result = _behavior.Invoke(0, parameterValues);
        }
        
        /// <summary>
        /// Slot 1 is optional by attributes, and slots 4 and 5 by trailing defaults. All three
        /// object slots are mapped from DBNull before the array is filled in source order.
        /// </summary>
        public virtual void Command([System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source1, string source2, string source3, object source4 = null, object source5 = null) {
            object temp1 = source1;
            if ((source1 == System.DBNull.Value)) {
                temp1 = null;
            }
            object temp4 = source4;
            if ((source4 == System.DBNull.Value)) {
                temp4 = null;
            }
            object temp5 = source5;
            if ((source5 == System.DBNull.Value)) {
                temp5 = null;
            }
            object[] parameterValues = new object[5];
            parameterValues[0] = temp1;
            parameterValues[1] = source2;
            parameterValues[2] = source3;
            parameterValues[3] = temp4;
            parameterValues[4] = temp5;
            object[] result = _behavior.Invoke(0, parameterValues);
        }
        
        /// <summary>
        /// Slots 1 and 3 are optional and separated by required source2. Both carry attributes
        /// because strings follow them.
        /// </summary>
        public virtual void Command([System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source1, string source2, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source3, string source4, string source5) {
            object temp1 = source1;
            if ((source1 == System.DBNull.Value)) {
                temp1 = null;
            }
            object temp3 = source3;
            if ((source3 == System.DBNull.Value)) {
                temp3 = null;
            }
            object[] parameterValues = new object[5];
            parameterValues[0] = temp1;
            parameterValues[1] = source2;
            parameterValues[2] = temp3;
            parameterValues[3] = source4;
            parameterValues[4] = source5;
            object[] result = _behavior.Invoke(0, parameterValues);
        }
        
        /// <summary>
        /// Slots 1, 3 and 5 are optional and alternate with the required strings in slots 2 and 4.
        /// Example: (DBNull.Value,"B",5,"D") sends {null,"B",5,"D",null}.
        /// </summary>
        public virtual void Command([System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source1, string source2, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source3, string source4, object source5 = null) {
            object temp1 = source1;
            if ((source1 == System.DBNull.Value)) {
                temp1 = null;
            }
            object temp3 = source3;
            if ((source3 == System.DBNull.Value)) {
                temp3 = null;
            }
            object temp5 = source5;
            if ((source5 == System.DBNull.Value)) {
                temp5 = null;
            }
            object[] parameterValues = new object[5];
            parameterValues[0] = temp1;
            parameterValues[1] = source2;
            parameterValues[2] = temp3;
            parameterValues[3] = source4;
            parameterValues[4] = temp5;
            object[] result = _behavior.Invoke(0, parameterValues);
        }
        
        /// <summary>
        /// Slots 1, 3 and 4 are optional, with required strings only in slots 2 and 5. All three
        /// optional slots use attributes because source5 is required.
        /// </summary>
        public virtual void Command([System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source1, string source2, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source3, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source4, string source5) {
            object temp1 = source1;
            if ((source1 == System.DBNull.Value)) {
                temp1 = null;
            }
            object temp3 = source3;
            if ((source3 == System.DBNull.Value)) {
                temp3 = null;
            }
            object temp4 = source4;
            if ((source4 == System.DBNull.Value)) {
                temp4 = null;
            }
            object[] parameterValues = new object[5];
            parameterValues[0] = temp1;
            parameterValues[1] = source2;
            parameterValues[2] = temp3;
            parameterValues[3] = temp4;
            parameterValues[4] = source5;
            object[] result = _behavior.Invoke(0, parameterValues);
        }
        
        /// <summary>
        /// Slot 1 is optional by attributes and slots 3 to 5 by trailing defaults, so source2 is
        /// the only required string. Example: (null,"B") sends {null,"B",null,null,null}.
        /// </summary>
        public virtual void Command([System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source1, string source2, object source3 = null, object source4 = null, object source5 = null) {
            object temp1 = source1;
            if ((source1 == System.DBNull.Value)) {
                temp1 = null;
            }
            object temp3 = source3;
            if ((source3 == System.DBNull.Value)) {
                temp3 = null;
            }
            object temp4 = source4;
            if ((source4 == System.DBNull.Value)) {
                temp4 = null;
            }
            object temp5 = source5;
            if ((source5 == System.DBNull.Value)) {
                temp5 = null;
            }
            object[] parameterValues = new object[5];
            parameterValues[0] = temp1;
            parameterValues[1] = source2;
            parameterValues[2] = temp3;
            parameterValues[3] = temp4;
            parameterValues[4] = temp5;
            object[] result = _behavior.Invoke(0, parameterValues);
        }
        
        /// <summary>
        /// Slots 1 and 2 are optional ahead of three required strings. Both use attributes, and
        /// each is mapped from DBNull on its own.
        /// </summary>
        public virtual void Command([System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source1, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source2, string source3, string source4, string source5) {
            object temp1 = source1;
            if ((source1 == System.DBNull.Value)) {
                temp1 = null;
            }
            object temp2 = source2;
            if ((source2 == System.DBNull.Value)) {
                temp2 = null;
            }
            object[] parameterValues = new object[5];
            parameterValues[0] = temp1;
            parameterValues[1] = temp2;
            parameterValues[2] = source3;
            parameterValues[3] = source4;
            parameterValues[4] = source5;
            object[] result = _behavior.Invoke(0, parameterValues);
        }
        
        /// <summary>
        /// Slots 1, 2 and 5 are optional. Example: (DBNull.Value,DBNull.Value,"C","D") sends
        /// {null,null,"C","D",null}.
        /// </summary>
        public virtual void Command([System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source1, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source2, string source3, string source4, object source5 = null) {
            object temp1 = source1;
            if ((source1 == System.DBNull.Value)) {
                temp1 = null;
            }
            object temp2 = source2;
            if ((source2 == System.DBNull.Value)) {
                temp2 = null;
            }
            object temp5 = source5;
            if ((source5 == System.DBNull.Value)) {
                temp5 = null;
            }
            object[] parameterValues = new object[5];
            parameterValues[0] = temp1;
            parameterValues[1] = temp2;
            parameterValues[2] = source3;
            parameterValues[3] = source4;
            parameterValues[4] = temp5;
            object[] result = _behavior.Invoke(0, parameterValues);
        }
        
        /// <summary>
        /// Slots 1, 2 and 4 are optional, while slots 3 and 5 are required strings. All three
        /// optional slots use the attribute form because source5 comes last.
        /// </summary>
        public virtual void Command([System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source1, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source2, string source3, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source4, string source5) {
            object temp1 = source1;
            if ((source1 == System.DBNull.Value)) {
                temp1 = null;
            }
            object temp2 = source2;
            if ((source2 == System.DBNull.Value)) {
                temp2 = null;
            }
            object temp4 = source4;
            if ((source4 == System.DBNull.Value)) {
                temp4 = null;
            }
            object[] parameterValues = new object[5];
            parameterValues[0] = temp1;
            parameterValues[1] = temp2;
            parameterValues[2] = source3;
            parameterValues[3] = temp4;
            parameterValues[4] = source5;
            object[] result = _behavior.Invoke(0, parameterValues);
        }
        
        /// <summary>
        /// Slots 1 and 2 are optional by attributes, and slots 4 and 5 by defaults. Source3 is the
        /// only required string and sits at index 2.
        /// </summary>
        public virtual void Command([System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source1, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source2, string source3, object source4 = null, object source5 = null) {
            object temp1 = source1;
            if ((source1 == System.DBNull.Value)) {
                temp1 = null;
            }
            object temp2 = source2;
            if ((source2 == System.DBNull.Value)) {
                temp2 = null;
            }
            object temp4 = source4;
            if ((source4 == System.DBNull.Value)) {
                temp4 = null;
            }
            object temp5 = source5;
            if ((source5 == System.DBNull.Value)) {
                temp5 = null;
            }
            object[] parameterValues = new object[5];
            parameterValues[0] = temp1;
            parameterValues[1] = temp2;
            parameterValues[2] = source3;
            parameterValues[3] = temp4;
            parameterValues[4] = temp5;
            object[] result = _behavior.Invoke(0, parameterValues);
        }
        
        /// <summary>
        /// The first three slots are optional and the last two are required strings. Each of the
        /// three is checked against DBNull before the array is filled.
        /// </summary>
        public virtual void Command([System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source1, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source2, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source3, string source4, string source5) {
            object temp1 = source1;
            if ((source1 == System.DBNull.Value)) {
                temp1 = null;
            }
            object temp2 = source2;
            if ((source2 == System.DBNull.Value)) {
                temp2 = null;
            }
            object temp3 = source3;
            if ((source3 == System.DBNull.Value)) {
                temp3 = null;
            }
            object[] parameterValues = new object[5];
            parameterValues[0] = temp1;
            parameterValues[1] = temp2;
            parameterValues[2] = temp3;
            parameterValues[3] = source4;
            parameterValues[4] = source5;
            object[] result = _behavior.Invoke(0, parameterValues);
        }
        
        /// <summary>
        /// Slots 1 to 3 and 5 are optional, and only source4 is required. Example: (1,2,3,"D")
        /// sends {1,2,3,"D",null}, with the numbers forwarded as boxed objects and not converted
        /// here.
        /// </summary>
        public virtual void Command([System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source1, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source2, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source3, string source4, object source5 = null) {
            object temp1 = source1;
            if ((source1 == System.DBNull.Value)) {
                temp1 = null;
            }
            object temp2 = source2;
            if ((source2 == System.DBNull.Value)) {
                temp2 = null;
            }
            object temp3 = source3;
            if ((source3 == System.DBNull.Value)) {
                temp3 = null;
            }
            object temp5 = source5;
            if ((source5 == System.DBNull.Value)) {
                temp5 = null;
            }
            object[] parameterValues = new object[5];
            parameterValues[0] = temp1;
            parameterValues[1] = temp2;
            parameterValues[2] = temp3;
            parameterValues[3] = source4;
            parameterValues[4] = temp5;
            object[] result = _behavior.Invoke(0, parameterValues);
        }
        
        /// <summary>
        /// Four optional object slots come before required source5, and all of them use attributes.
        /// Only index 4 is guaranteed to come from a string parameter.
        /// </summary>
        public virtual void Command([System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source1, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source2, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source3, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source4, string source5) {
            object temp1 = source1;
            if ((source1 == System.DBNull.Value)) {
                temp1 = null;
            }
            object temp2 = source2;
            if ((source2 == System.DBNull.Value)) {
                temp2 = null;
            }
            object temp3 = source3;
            if ((source3 == System.DBNull.Value)) {
                temp3 = null;
            }
            object temp4 = source4;
            if ((source4 == System.DBNull.Value)) {
                temp4 = null;
            }
            object[] parameterValues = new object[5];
            parameterValues[0] = temp1;
            parameterValues[1] = temp2;
            parameterValues[2] = temp3;
            parameterValues[3] = temp4;
            parameterValues[4] = source5;
            object[] result = _behavior.Invoke(0, parameterValues);
        }
        
        /// <summary>
        /// Every slot is an optional object with a C# default. Example: Command() sends
        /// {null,null,null,null,null}, and DBNull.Value in any slot is sent as null as well.
        /// </summary>
        public virtual void Command(object source1 = null, object source2 = null, object source3 = null, object source4 = null, object source5 = null) {
            object temp1 = source1;
            if ((source1 == System.DBNull.Value)) {
                temp1 = null;
            }
            object temp2 = source2;
            if ((source2 == System.DBNull.Value)) {
                temp2 = null;
            }
            object temp3 = source3;
            if ((source3 == System.DBNull.Value)) {
                temp3 = null;
            }
            object temp4 = source4;
            if ((source4 == System.DBNull.Value)) {
                temp4 = null;
            }
            object temp5 = source5;
            if ((source5 == System.DBNull.Value)) {
                temp5 = null;
            }
            object[] parameterValues = new object[5];
            parameterValues[0] = temp1;
            parameterValues[1] = temp2;
            parameterValues[2] = temp3;
            parameterValues[3] = temp4;
            parameterValues[4] = temp5;
            object[] result = _behavior.Invoke(0, parameterValues);
        }
    }
}
