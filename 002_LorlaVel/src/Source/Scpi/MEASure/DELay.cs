/*
 * Wraps the MEASure:DELay node, which has a command at syntax 0 and a query at syntax 1. Both take
 * source1 and source2, and the query returns a double. The constructor resolves the behavior once,
 * and both timeout properties and all eight methods go through it. Command and Query each come in
 * four shapes, one for each combination of a typed string or an optional object per source. Every
 * shape builds the same two-slot array in the order source1, source2.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.DELay {
    
    
    public class DELayClass {
        
        /// <summary>
        /// Behavior handle, assigned once; it is null if the constructor's lookup threw
        /// NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Same lookup pattern as the other wrappers: the node path selects the behavior, and only
        /// a NullReferenceException is caught.
        /// </summary>
        internal DELayClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:DELay")).Resource));
            }
            catch (global::System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Timeout of syntax 0, shared by the four Command overloads.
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
        /// Timeout of syntax 1, shared by the four Query overloads.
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
        /// Both sources are required strings and are passed in order.
        /// </summary>
        public virtual void Command(string source1, string source2) {
            global::System.Object[] _arguments = new global::System.Object[] {
                    source1,
                    source2};
            this._behavior.Invoke(0, _arguments);
        }
        
        /// <summary>
        /// source2 may be omitted. Omitted gives null and DBNull.Value is turned into null, so the
        /// second slot is null in either case.
        /// </summary>
        public virtual void Command(string source1, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object source2) {
            global::System.Object _source2 = source2;
            if ((source2 == global::System.DBNull.Value)) {
                _source2 = null;
            }
            global::System.Object[] _arguments = new global::System.Object[] {
                    source1,
                    _source2};
            this._behavior.Invoke(0, _arguments);
        }
        
        /// <summary>
        /// Mirror of the overload above: source1 is optional and source2 is a required string.
        /// </summary>
        public virtual void Command([System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object source1, string source2) {
            global::System.Object _source1 = source1;
            if ((source1 == global::System.DBNull.Value)) {
                _source1 = null;
            }
            global::System.Object[] _arguments = new global::System.Object[] {
                    _source1,
                    source2};
            this._behavior.Invoke(0, _arguments);
        }
        
        /// <summary>
        /// Each source is converted on its own; for example (DBNull.Value, "x") sends {null, "x"},
        /// and calling with no sources sends {null, null}.
        /// </summary>
        public virtual void Command([System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object source1, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object source2) {
            global::System.Object _source1 = source1;
            if ((source1 == global::System.DBNull.Value)) {
                _source1 = null;
            }
            global::System.Object _source2 = source2;
            if ((source2 == global::System.DBNull.Value)) {
                _source2 = null;
            }
            global::System.Object[] _arguments = new global::System.Object[] {
                    _source1,
                    _source2};
            this._behavior.Invoke(0, _arguments);
        }
        
        /// <summary>
        /// Reads the first returned element. The cast is an unbox, so it throws unless that element
        /// is a boxed double: a boxed int or float raises InvalidCastException, and null raises
        /// NullReferenceException.
        /// </summary>
        public virtual void Query(string source1, string source2, out double value) {
            global::System.Object[] _arguments = new global::System.Object[] {
                    source1,
                    source2};
            global::System.Object[] _retVal = this._behavior.Invoke(1, _arguments);
            value = ((double)(_retVal[0]));
        }
        
        /// <summary>
        /// source2 is optional, with the same null mapping as the matching Command overload.
        /// </summary>
        public virtual void Query(string source1, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object source2, out double value) {
            global::System.Object _source2 = source2;
            if ((source2 == global::System.DBNull.Value)) {
                _source2 = null;
            }
            global::System.Object[] _arguments = new global::System.Object[] {
                    source1,
                    _source2};
            global::System.Object[] _retVal = this._behavior.Invoke(1, _arguments);
            value = ((double)(_retVal[0]));
        }
        
        /// <summary>
        /// source1 is optional and source2 is a required string.
        /// </summary>
        public virtual void Query([System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object source1, string source2, out double value) {
            global::System.Object _source1 = source1;
            if ((source1 == global::System.DBNull.Value)) {
                _source1 = null;
            }
            global::System.Object[] _arguments = new global::System.Object[] {
                    _source1,
                    source2};
            global::System.Object[] _retVal = this._behavior.Invoke(1, _arguments);
            value = ((double)(_retVal[0]));
        }
        
        /// <summary>
        /// Both sources are optional and each is mapped independently before the two-slot array is
        /// built.
        /// </summary>
        public virtual void Query([System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object source1, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object source2, out double value) {
            global::System.Object _source1 = source1;
            if ((source1 == global::System.DBNull.Value)) {
                _source1 = null;
            }
            global::System.Object _source2 = source2;
            if ((source2 == global::System.DBNull.Value)) {
                _source2 = null;
            }
            global::System.Object[] _arguments = new global::System.Object[] {
                    _source1,
                    _source2};
            global::System.Object[] _retVal = this._behavior.Invoke(1, _arguments);
            value = ((double)(_retVal[0]));
        }

    }
}
