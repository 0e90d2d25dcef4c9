/*
 * Wraps the behavior at SBUS:IIC:ASIZe, which writes a string size for a numbered bus and reads
 * the setting back as a string. The one behavior resolved by the constructor serves all members.
 * Syntax slot 0 backs Command and CommandTimeout, and slot 1 backs Query and QueryTimeout.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.IIC.ASIZe {
    public class ASIZeClass {
        /// <summary>
        /// Remains null when resolution threw NullReferenceException; every property and method
        /// below then throws on use.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        internal ASIZeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SBUS:IIC:ASIZe")).Resource);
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
        /// Timeout on description 1, the slot the Query overloads invoke; changing it affects that
        /// shared description.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        public virtual void Command(uint SBUS_num_, string size) {
            object[] args = new object[] {
                    SBUS_num_,
                    size};
            this._behavior.Invoke(0, args);
        }
        /// <summary>
        /// The bus number is boxed as int here and as uint in the overload above, so the behavior
        /// sees different runtime types for the same logical value.
        /// </summary>
        public virtual void Command(int SBUS_num_, string size) {
            object[] args = new object[] {
                    SBUS_num_,
                    size};
            this._behavior.Invoke(0, args);
        }
        public virtual void Command(object SBUS_num_, string size) {
            object tempSBUS_num_ = SBUS_num_;
            // Only DBNull.Value is swapped for null; other objects go through untouched.
            if ((SBUS_num_ == (object)System.DBNull.Value)) {
                tempSBUS_num_ = null;
            }
            object tempsize = size;
            object[] args = new object[] {
                    tempSBUS_num_,
                    tempsize};
            this._behavior.Invoke(0, args);
        }
        /// <summary>
        /// The out parameter is named mode even though Command calls the value size; both go
        /// through this one node. A non-string result[0] throws InvalidCastException.
        /// </summary>
        public virtual void Query(uint SBUS_num_, out string mode) {
            object[] args = new object[] {
                    SBUS_num_};
            object[] result = this._behavior.Invoke(1, args);
            mode = ((string)(result[0]));
        }
        public virtual void Query(int SBUS_num_, out string mode) {
            object[] args = new object[] {
                    SBUS_num_};
            object[] result = this._behavior.Invoke(1, args);
            mode = ((string)(result[0]));
        }
        public virtual void Query(object SBUS_num_, out string mode) {
            object tempSBUS_num_ = SBUS_num_;
            if ((SBUS_num_ == (object)System.DBNull.Value)) {
                tempSBUS_num_ = null;
            }
            object[] args = new object[] {
                    tempSBUS_num_};
            object[] result = this._behavior.Invoke(1, args);
            mode = ((string)(result[0]));
        }
    }
}
