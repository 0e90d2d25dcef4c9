/*
 * Wraps the behavior at SBUS:IIC:SOURce:DATA, which sets a string source for a numbered bus and
 * reads it back. It follows the same layout as the CLOCk sibling: one behavior resolved at
 * construction, slot 0 for Command and CommandTimeout, and slot 1 for Query and QueryTimeout.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.IIC.SOURce.DATA {
    public class DATAClass {
        /// <summary>
        /// Stays null if resolving the path raised NullReferenceException; each property and method
        /// below then throws on its first dereference.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        internal DATAClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // The cast from Resource is unchecked, so a resource that is not an IBehavior
                // throws InvalidCastException out of the constructor.
                _behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SBUS:IIC:SOURce:DATA")).Resource);
            }
            catch (System.NullReferenceException ) {
            }
        }
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        /// <summary>
        /// Timeout of description 1, the slot used by all three Query overloads.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        public virtual void Command(uint SBUS_num_, string source) {
            object[] args = new object[] {
                    SBUS_num_,
                    source};
            this._behavior.Invoke(0, args);
        }
        /// <summary>
        /// Boxes the bus number as int rather than uint; otherwise identical to the overload above.
        /// </summary>
        public virtual void Command(int SBUS_num_, string source) {
            object[] args = new object[] {
                    SBUS_num_,
                    source};
            this._behavior.Invoke(0, args);
        }
        public virtual void Command(object SBUS_num_, string source) {
            object tempSBUS_num_ = SBUS_num_;
            // Only DBNull.Value is rewritten to null before slot 0 is invoked.
            if ((SBUS_num_ == (object)System.DBNull.Value)) {
                tempSBUS_num_ = null;
            }
            object tempsource = source;
            object[] args = new object[] {
                    tempSBUS_num_,
                    tempsource};
            this._behavior.Invoke(0, args);
        }
        public virtual void Query(uint SBUS_num_, out string source) {
            object[] args = new object[] {
                    SBUS_num_};
            object[] result = this._behavior.Invoke(1, args);
            // result[0] must be a string or null; any other type throws InvalidCastException.
            source = ((string)(result[0]));
        }
        public virtual void Query(int SBUS_num_, out string source) {
            object[] args = new object[] {
                    SBUS_num_};
            object[] result = this._behavior.Invoke(1, args);
            source = ((string)(result[0]));
        }
        public virtual void Query(object SBUS_num_, out string source) {
            object tempSBUS_num_ = SBUS_num_;
            if ((SBUS_num_ == (object)System.DBNull.Value)) {
                tempSBUS_num_ = null;
            }
            object[] args = new object[] {
                    tempSBUS_num_};
            object[] result = this._behavior.Invoke(1, args);
            source = ((string)(result[0]));
        }
    }
}
