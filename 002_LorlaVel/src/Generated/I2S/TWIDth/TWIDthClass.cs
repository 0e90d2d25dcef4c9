/*
 * Wraps the behavior at SBUS:I2S:TWIDth, which sets or reads one integer word_size for a numbered
 * bus. The constructor resolves the behavior once. The Command overloads and CommandTimeout use
 * syntax slot 0, and the Query overloads and QueryTimeout use slot 1.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.I2S.TWIDth {
    public class TWIDthClass {
        /// <summary>
        /// Left null when the constructor's lookup throws NullReferenceException; each member below
        /// then throws on its first dereference.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        internal TWIDthClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SBUS:I2S:TWIDth")).Resource);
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
        /// Reads and writes the timeout on description 1, the slot every Query overload invokes.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        public virtual void Command(uint SBUS_num_, int word_size) {
            object[] args = new object[] {
                    SBUS_num_,
                    word_size};
            this._behavior.Invoke(0, args);
        }
        /// <summary>
        /// Identical to the uint overload except that the bus number is boxed as int, so the
        /// behavior receives a different runtime type.
        /// </summary>
        public virtual void Command(int SBUS_num_, int word_size) {
            object[] args = new object[] {
                    SBUS_num_,
                    word_size};
            this._behavior.Invoke(0, args);
        }
        public virtual void Command(object SBUS_num_, int word_size) {
            object tempSBUS_num_ = SBUS_num_;
            // Only DBNull.Value is rewritten to null; word_size is boxed unchanged.
            if ((SBUS_num_ == (object)System.DBNull.Value)) {
                tempSBUS_num_ = null;
            }
            object tempword_size = word_size;
            object[] args = new object[] {
                    tempSBUS_num_,
                    tempword_size};
            this._behavior.Invoke(0, args);
        }
        public virtual void Query(uint SBUS_num_, out int word_size) {
            object[] args = new object[] {
                    SBUS_num_};
            object[] result = this._behavior.Invoke(1, args);
            // Unboxing result[0] requires a boxed int. A null throws NullReferenceException, and
            // another numeric type, such as a boxed long, throws InvalidCastException.
            word_size = ((int)(result[0]));
        }
        public virtual void Query(int SBUS_num_, out int word_size) {
            object[] args = new object[] {
                    SBUS_num_};
            object[] result = this._behavior.Invoke(1, args);
            word_size = ((int)(result[0]));
        }
        public virtual void Query(object SBUS_num_, out int word_size) {
            object tempSBUS_num_ = SBUS_num_;
            // DBNull.Value becomes null before the query, and the returned value is unboxed as
            // above.
            if ((SBUS_num_ == (object)System.DBNull.Value)) {
                tempSBUS_num_ = null;
            }
            object[] args = new object[] {
                    tempSBUS_num_};
            object[] result = this._behavior.Invoke(1, args);
            word_size = ((int)(result[0]));
        }
    }
}
