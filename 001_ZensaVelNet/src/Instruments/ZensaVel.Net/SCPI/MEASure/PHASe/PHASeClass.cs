/*
 * Exposes the "MEASure:PHASe" node of the "SCPI" tree as three operations, and all three go
 * through one behavior object. Command sends three values and reads nothing back.
 * QuerySendValidOff sends the same three values and reads back a double. QuerySendValidOn reads
 * back a double and then an int. Each operation has eight overloads, one for each choice of string
 * or object for source1, source2 and direction; every object parameter is optional and has
 * DBNull.Value turned into null before the call. Each timeout property reads and writes the
 * Timeout of the Syntaxes entry at the same index its operation passes to Invoke: 0, 1 or 2.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.PHASe {
    #pragma warning disable 1591
    
    public class PHASeClass {
        
        /// <summary>
        /// Every property and method here dereferences this handle. It stays null if the lookup in
        /// the constructor threw NullReferenceException or returned a null Resource, and then the
        /// first member call throws NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// The constructor is internal, so only code in the same assembly creates this class and
        /// passes it the source rh. The node is looked up once, here; _behavior is assigned nowhere
        /// else, so this instance keeps the node it found at construction.
        /// </summary>
        internal PHASeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // The node comes from tree "SCPI" at path "MEASure:PHASe", and its Resource is
                // cast to IBehavior. A null Resource casts to null without an exception. A
                // Resource of another type throws InvalidCastException, which the catch below does
                // not handle, so that exception leaves the constructor.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:PHASe")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Reads and writes the Timeout of Syntaxes[0], the entry at the same index that every
        /// Command overload passes to Invoke. Both the getter and the setter cast the entry to
        /// IScpiBehaviorDescription, so an entry of another type throws InvalidCastException.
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
        /// Works the same way on Syntaxes[1], which pairs with Invoke(1, ...) in QuerySendValidOff.
        /// The setter writes to the syntax entry and not to a field of this class, so the getter
        /// returns whatever that entry holds when it is read.
        /// </summary>
        public virtual int QuerySendValidOffTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Works the same way on Syntaxes[2], which pairs with Invoke(2, ...) in every
        /// QuerySendValidOn overload.
        /// </summary>
        public virtual int QuerySendValidOnTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[2])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[2])).Timeout = value;
            }
        }
        
        /// <summary>
        /// In this all-string overload the values, null included, go to Invoke unchanged. There is
        /// no DBNull check because a string parameter cannot hold DBNull.Value. The array that
        /// Invoke returns is discarded.
        /// </summary>
        public virtual void Command(string source1, string source2, string direction) {
            object[] parameters = new object[] {
                    source1,
                    source2,
                    direction};
            // The array order source1, source2, direction is the positional order Invoke receives.
            // Reordering it here would change what this overload sends, and the other overloads
            // would no longer match it.
            this._behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// This overload takes calls that omit direction or pass it as an object. For example,
        /// Command("x", "y") binds here rather than to the more general overloads because both
        /// strings match exactly, and it sends {"x", "y", null}.
        /// </summary>
        public virtual void Command(string source1, string source2, object direction = null) {
            object direction_converted;
            direction_converted = direction;
            // This is a reference comparison with the single DBNull.Value instance. Passing
            // DBNull.Value therefore has the same effect as passing null, while any other object,
            // such as a boxed int, reaches Invoke as it is.
            if ((direction == System.DBNull.Value)) {
                direction_converted = null;
            }
            object[] parameters = new object[] {
                    source1,
                    source2,
                    direction_converted};
            this._behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// Here source2 is made optional with attributes, because C# does not allow "= null" on a
        /// parameter that is followed by the required direction. A caller skips source2 by naming
        /// direction: Command("x", direction: "d") binds here and sends {"x", null, "d"}.
        /// </summary>
        public virtual void Command(string source1, [System.Runtime.InteropServices.OptionalAttribute] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object source2, string direction) {
            object source2_converted;
            source2_converted = source2;
            // A source2 of DBNull.Value is sent as null, which is the same value an omitted
            // source2 receives from the attribute default.
            if ((source2 == System.DBNull.Value)) {
                source2_converted = null;
            }
            object[] parameters = new object[] {
                    source1,
                    source2_converted,
                    direction};
            this._behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// A call with only a string first argument binds here. Command("x") sends {"x", null,
        /// null}, because the overloads that require a string source2 or direction do not apply.
        /// </summary>
        public virtual void Command(string source1, object source2 = null, object direction = null) {
            object source2_converted;
            source2_converted = source2;
            // Each argument is checked on its own. Command("x", DBNull.Value, 5) binds here and
            // sends {"x", null, 5}, with the boxed int passed through.
            if ((source2 == System.DBNull.Value)) {
                source2_converted = null;
            }
            object direction_converted;
            direction_converted = direction;
            if ((direction == System.DBNull.Value)) {
                direction_converted = null;
            }
            object[] parameters = new object[] {
                    source1,
                    source2_converted,
                    direction_converted};
            this._behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// This overload takes an object source1 with string source2 and direction.
        /// Command(DBNull.Value, "y", "d") lands here and sends {null, "y", "d"}.
        /// </summary>
        public virtual void Command([System.Runtime.InteropServices.OptionalAttribute] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object source1, string source2, string direction) {
            object source1_converted;
            source1_converted = source1;
            if ((source1 == System.DBNull.Value)) {
                source1_converted = null;
            }
            object[] parameters = new object[] {
                    source1_converted,
                    source2,
                    direction};
            this._behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// This overload mixes both optional styles: source1 uses attributes because the required
        /// string source2 follows it, and direction, which is last, can use "= null".
        /// </summary>
        public virtual void Command([System.Runtime.InteropServices.OptionalAttribute] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object source1, string source2, object direction = null) {
            object source1_converted;
            source1_converted = source1;
            if ((source1 == System.DBNull.Value)) {
                source1_converted = null;
            }
            object direction_converted;
            direction_converted = direction;
            // The direction check is the same as the source1 check above. The two do not depend on
            // each other, so either value, both or neither can become null.
            if ((direction == System.DBNull.Value)) {
                direction_converted = null;
            }
            object[] parameters = new object[] {
                    source1_converted,
                    source2,
                    direction_converted};
            this._behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// Both sources are optional objects and direction is a required string.
        /// Command(DBNull.Value, DBNull.Value, "d") sends {null, null, "d"}.
        /// </summary>
        public virtual void Command([System.Runtime.InteropServices.OptionalAttribute] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object source1, [System.Runtime.InteropServices.OptionalAttribute] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object source2, string direction) {
            object source1_converted;
            source1_converted = source1;
            if ((source1 == System.DBNull.Value)) {
                source1_converted = null;
            }
            object source2_converted;
            source2_converted = source2;
            if ((source2 == System.DBNull.Value)) {
                source2_converted = null;
            }
            object[] parameters = new object[] {
                    source1_converted,
                    source2_converted,
                    direction};
            this._behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// This is the most general overload and the only one that takes Command() with no
        /// arguments, which sends {null, null, null}. It also takes any call whose arguments match
        /// no more specific overload.
        /// </summary>
        public virtual void Command(object source1 = null, object source2 = null, object direction = null) {
            object source1_converted;
            source1_converted = source1;
            if ((source1 == System.DBNull.Value)) {
                source1_converted = null;
            }
            object source2_converted;
            source2_converted = source2;
            if ((source2 == System.DBNull.Value)) {
                source2_converted = null;
            }
            object direction_converted;
            direction_converted = direction;
            if ((direction == System.DBNull.Value)) {
                direction_converted = null;
            }
            object[] parameters = new object[] {
                    source1_converted,
                    source2_converted,
                    direction_converted};
            this._behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// In this all-string query the inputs pass unchanged to Invoke(1, ...), the index whose
        /// Timeout QuerySendValidOffTimeout exposes. Only element 0 of the returned array is used.
        /// </summary>
        public virtual void QuerySendValidOff(string source1, string source2, string direction, out double phase) {
            object[] parameters = new object[] {
                    source1,
                    source2,
                    direction};
            object[] _retValue = this._behavior.Invoke(1, parameters);
            // This unboxing cast needs element 0 to be a boxed double exactly; a boxed float or
            // int throws InvalidCastException. An empty result array throws
            // IndexOutOfRangeException.
            phase = ((double)(_retValue[0]));
        }
        
        /// <summary>
        /// Every optional input in the query overloads uses attributes instead of "= null", because
        /// the required out parameter comes after them. To omit direction, name the out argument:
        /// QuerySendValidOff("x", "y", phase: out var p) binds here and sends {"x", "y", null}.
        /// </summary>
        public virtual void QuerySendValidOff(string source1, string source2, [System.Runtime.InteropServices.OptionalAttribute] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object direction, out double phase) {
            object direction_converted;
            direction_converted = direction;
            if ((direction == System.DBNull.Value)) {
                direction_converted = null;
            }
            object[] parameters = new object[] {
                    source1,
                    source2,
                    direction_converted};
            object[] _retValue = this._behavior.Invoke(1, parameters);
            phase = ((double)(_retValue[0]));
        }
        
        /// <summary>
        /// Here source2 is optional but direction is a required string, so a call skips source2
        /// only by naming arguments, for example QuerySendValidOff("x", direction: "d", phase: out
        /// var p).
        /// </summary>
        public virtual void QuerySendValidOff(string source1, [System.Runtime.InteropServices.OptionalAttribute] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object source2, string direction, out double phase) {
            object source2_converted;
            source2_converted = source2;
            if ((source2 == System.DBNull.Value)) {
                source2_converted = null;
            }
            object[] parameters = new object[] {
                    source1,
                    source2_converted,
                    direction};
            object[] _retValue = this._behavior.Invoke(1, parameters);
            phase = ((double)(_retValue[0]));
        }
        
        /// <summary>
        /// Both trailing inputs are optional objects. Each is checked for DBNull.Value on its own,
        /// and then the call goes through Invoke(1, ...) with the order unchanged.
        /// </summary>
        public virtual void QuerySendValidOff(string source1, [System.Runtime.InteropServices.OptionalAttribute] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object source2, [System.Runtime.InteropServices.OptionalAttribute] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object direction, out double phase) {
            object source2_converted;
            source2_converted = source2;
            if ((source2 == System.DBNull.Value)) {
                source2_converted = null;
            }
            object direction_converted;
            direction_converted = direction;
            if ((direction == System.DBNull.Value)) {
                direction_converted = null;
            }
            object[] parameters = new object[] {
                    source1,
                    source2_converted,
                    direction_converted};
            object[] _retValue = this._behavior.Invoke(1, parameters);
            phase = ((double)(_retValue[0]));
        }
        
        /// <summary>
        /// Only source1 is an object here, so DBNull.Value for it becomes null, while source2 and
        /// direction are passed as given.
        /// </summary>
        public virtual void QuerySendValidOff([System.Runtime.InteropServices.OptionalAttribute] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object source1, string source2, string direction, out double phase) {
            object source1_converted;
            source1_converted = source1;
            if ((source1 == System.DBNull.Value)) {
                source1_converted = null;
            }
            object[] parameters = new object[] {
                    source1_converted,
                    source2,
                    direction};
            object[] _retValue = this._behavior.Invoke(1, parameters);
            phase = ((double)(_retValue[0]));
        }
        
        /// <summary>
        /// The two object inputs, source1 and direction, are each mapped from DBNull.Value to null
        /// on their own, and source2 is passed unchanged.
        /// </summary>
        public virtual void QuerySendValidOff([System.Runtime.InteropServices.OptionalAttribute] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object source1, string source2, [System.Runtime.InteropServices.OptionalAttribute] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object direction, out double phase) {
            object source1_converted;
            source1_converted = source1;
            if ((source1 == System.DBNull.Value)) {
                source1_converted = null;
            }
            object direction_converted;
            direction_converted = direction;
            if ((direction == System.DBNull.Value)) {
                direction_converted = null;
            }
            object[] parameters = new object[] {
                    source1_converted,
                    source2,
                    direction_converted};
            object[] _retValue = this._behavior.Invoke(1, parameters);
            phase = ((double)(_retValue[0]));
        }
        
        /// <summary>
        /// Only direction is a required string here. It goes out unchanged after both sources have
        /// had DBNull.Value mapped to null.
        /// </summary>
        public virtual void QuerySendValidOff([System.Runtime.InteropServices.OptionalAttribute] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object source1, [System.Runtime.InteropServices.OptionalAttribute] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object source2, string direction, out double phase) {
            object source1_converted;
            source1_converted = source1;
            if ((source1 == System.DBNull.Value)) {
                source1_converted = null;
            }
            object source2_converted;
            source2_converted = source2;
            if ((source2 == System.DBNull.Value)) {
                source2_converted = null;
            }
            object[] parameters = new object[] {
                    source1_converted,
                    source2_converted,
                    direction};
            object[] _retValue = this._behavior.Invoke(1, parameters);
            phase = ((double)(_retValue[0]));
        }
        
        /// <summary>
        /// This overload is the only one that takes QuerySendValidOff(phase: out var p) with no
        /// inputs given, and it sends {null, null, null}.
        /// </summary>
        public virtual void QuerySendValidOff([System.Runtime.InteropServices.OptionalAttribute] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object source1, [System.Runtime.InteropServices.OptionalAttribute] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object source2, [System.Runtime.InteropServices.OptionalAttribute] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object direction, out double phase) {
            object source1_converted;
            source1_converted = source1;
            if ((source1 == System.DBNull.Value)) {
                source1_converted = null;
            }
            object source2_converted;
            source2_converted = source2;
            if ((source2 == System.DBNull.Value)) {
                source2_converted = null;
            }
            object direction_converted;
            direction_converted = direction;
            if ((direction == System.DBNull.Value)) {
                direction_converted = null;
            }
            object[] parameters = new object[] {
                    source1_converted,
                    source2_converted,
                    direction_converted};
            object[] _retValue = this._behavior.Invoke(1, parameters);
            phase = ((double)(_retValue[0]));
        }
        
        /// <summary>
        /// The inputs go to Invoke(2, ...), the index whose Timeout QuerySendValidOnTimeout
        /// exposes. This query reads two outputs from the result array: a double at index 0 and an
        /// int at index 1.
        /// </summary>
        public virtual void QuerySendValidOn(string source1, string source2, string direction, out double phase, out int result_state) {
            object[] parameters = new object[] {
                    source1,
                    source2,
                    direction};
            object[] _retValue = this._behavior.Invoke(2, parameters);
            phase = ((double)(_retValue[0]));
            // Element 1 must be a boxed int exactly. If the array has only one element,
            // IndexOutOfRangeException is thrown after phase has been written, and because an out
            // argument refers to the caller's own variable, that variable already holds the new
            // phase when the exception leaves.
            result_state = ((int)(_retValue[1]));
        }
        
        /// <summary>
        /// Omitting direction needs named out arguments: QuerySendValidOn("x", "y", phase: out var
        /// p, result_state: out var r) sends {"x", "y", null}.
        /// </summary>
        public virtual void QuerySendValidOn(string source1, string source2, [System.Runtime.InteropServices.OptionalAttribute] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object direction, out double phase, out int result_state) {
            object direction_converted;
            direction_converted = direction;
            if ((direction == System.DBNull.Value)) {
                direction_converted = null;
            }
            object[] parameters = new object[] {
                    source1,
                    source2,
                    direction_converted};
            object[] _retValue = this._behavior.Invoke(2, parameters);
            phase = ((double)(_retValue[0]));
            result_state = ((int)(_retValue[1]));
        }
        
        /// <summary>
        /// This overload takes a string source1, an optional object source2 and a required string
        /// direction. A source2 of DBNull.Value is sent as null.
        /// </summary>
        public virtual void QuerySendValidOn(string source1, [System.Runtime.InteropServices.OptionalAttribute] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object source2, string direction, out double phase, out int result_state) {
            object source2_converted;
            source2_converted = source2;
            if ((source2 == System.DBNull.Value)) {
                source2_converted = null;
            }
            object[] parameters = new object[] {
                    source1,
                    source2_converted,
                    direction};
            object[] _retValue = this._behavior.Invoke(2, parameters);
            phase = ((double)(_retValue[0]));
            result_state = ((int)(_retValue[1]));
        }
        
        /// <summary>
        /// Both trailing inputs are optional objects and each is checked on its own. The order of
        /// the outputs is the same as in every QuerySendValidOn overload: phase first, then
        /// result_state.
        /// </summary>
        public virtual void QuerySendValidOn(string source1, [System.Runtime.InteropServices.OptionalAttribute] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object source2, [System.Runtime.InteropServices.OptionalAttribute] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object direction, out double phase, out int result_state) {
            object source2_converted;
            source2_converted = source2;
            if ((source2 == System.DBNull.Value)) {
                source2_converted = null;
            }
            object direction_converted;
            direction_converted = direction;
            if ((direction == System.DBNull.Value)) {
                direction_converted = null;
            }
            object[] parameters = new object[] {
                    source1,
                    source2_converted,
                    direction_converted};
            object[] _retValue = this._behavior.Invoke(2, parameters);
            phase = ((double)(_retValue[0]));
            result_state = ((int)(_retValue[1]));
        }
        
        /// <summary>
        /// Only source1 is an object here; DBNull.Value for it becomes null before Invoke(2, ...).
        /// </summary>
        public virtual void QuerySendValidOn([System.Runtime.InteropServices.OptionalAttribute] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object source1, string source2, string direction, out double phase, out int result_state) {
            object source1_converted;
            source1_converted = source1;
            if ((source1 == System.DBNull.Value)) {
                source1_converted = null;
            }
            object[] parameters = new object[] {
                    source1_converted,
                    source2,
                    direction};
            object[] _retValue = this._behavior.Invoke(2, parameters);
            phase = ((double)(_retValue[0]));
            result_state = ((int)(_retValue[1]));
        }
        
        /// <summary>
        /// Here source1 and direction are optional objects and source2 is a required string. Each
        /// object is mapped from DBNull.Value to null on its own.
        /// </summary>
        public virtual void QuerySendValidOn([System.Runtime.InteropServices.OptionalAttribute] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object source1, string source2, [System.Runtime.InteropServices.OptionalAttribute] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object direction, out double phase, out int result_state) {
            object source1_converted;
            source1_converted = source1;
            if ((source1 == System.DBNull.Value)) {
                source1_converted = null;
            }
            object direction_converted;
            direction_converted = direction;
            if ((direction == System.DBNull.Value)) {
                direction_converted = null;
            }
            object[] parameters = new object[] {
                    source1_converted,
                    source2,
                    direction_converted};
            object[] _retValue = this._behavior.Invoke(2, parameters);
            phase = ((double)(_retValue[0]));
            result_state = ((int)(_retValue[1]));
        }
        
        /// <summary>
        /// Here both sources are optional objects and direction is a required string, which is
        /// passed unchanged.
        /// </summary>
        public virtual void QuerySendValidOn([System.Runtime.InteropServices.OptionalAttribute] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object source1, [System.Runtime.InteropServices.OptionalAttribute] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object source2, string direction, out double phase, out int result_state) {
            object source1_converted;
            source1_converted = source1;
            if ((source1 == System.DBNull.Value)) {
                source1_converted = null;
            }
            object source2_converted;
            source2_converted = source2;
            if ((source2 == System.DBNull.Value)) {
                source2_converted = null;
            }
            object[] parameters = new object[] {
                    source1_converted,
                    source2_converted,
                    direction};
            object[] _retValue = this._behavior.Invoke(2, parameters);
            phase = ((double)(_retValue[0]));
            result_state = ((int)(_retValue[1]));
        }
        
        /// <summary>
        /// This is the only overload that takes QuerySendValidOn with no inputs given, and it sends
        /// {null, null, null}. Both outputs are still unboxed from the result: a double at index 0,
        /// then an int at index 1.
        /// </summary>
        public virtual void QuerySendValidOn([System.Runtime.InteropServices.OptionalAttribute] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object source1, [System.Runtime.InteropServices.OptionalAttribute] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object source2, [System.Runtime.InteropServices.OptionalAttribute] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object direction, out double phase, out int result_state) {
            object source1_converted;
            source1_converted = source1;
            if ((source1 == System.DBNull.Value)) {
                source1_converted = null;
            }
            object source2_converted;
            source2_converted = source2;
            if ((source2 == System.DBNull.Value)) {
                source2_converted = null;
            }
            object direction_converted;
            direction_converted = direction;
            if ((direction == System.DBNull.Value)) {
                direction_converted = null;
            }
            object[] parameters = new object[] {
                    source1_converted,
                    source2_converted,
                    direction_converted};
            object[] _retValue = this._behavior.Invoke(2, parameters);
            phase = ((double)(_retValue[0]));
            result_state = ((int)(_retValue[1]));
        }
    }
}
