/*
 * Wraps MEASure:SOURce, where syntax 0 sets two sources and syntax 1 reads both back. Command
 * always takes source1, and takes source2 either as a string or as an optional object. Query
 * returns the two values from the first two elements of the result array, in the same order
 * Command sends them.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.SOURce {
    
    
    public class SOURceClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal SOURceClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:SOURce")).Resource));
            }
            catch (global::System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Timeout of syntax 0, shared by both Command overloads.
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
        /// Timeout of syntax 1, used by Query.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        public virtual void Command(string source1, string source2) {
            global::System.Object[] _arguments = new global::System.Object[] {
                    source1,
                    source2};
            this._behavior.Invoke(0, _arguments);
        }
        
        /// <summary>
        /// source2 may be omitted. Omitted and DBNull.Value both become null in the second slot,
        /// while source1 is always sent as given.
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
        /// Needs at least two elements in the returned array: fewer raises
        /// IndexOutOfRangeException, and a non-string element raises InvalidCastException. Element
        /// 0 goes to source1 and element 1 to source2.
        /// </summary>
        public virtual void Query(out string source1, out string source2) {
            global::System.Object[] _arguments = new global::System.Object[0];
            global::System.Object[] _retVal = this._behavior.Invoke(1, _arguments);
            source1 = ((string)(_retVal[0]));
            source2 = ((string)(_retVal[1]));
        }
    }
}
