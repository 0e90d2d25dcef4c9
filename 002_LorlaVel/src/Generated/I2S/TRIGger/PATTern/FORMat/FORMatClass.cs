/*
 * Wraps the behavior at hierarchy path SBUS:I2S:TRIGger:PATTern:FORMat of the SCPI tree, so
 * callers can send a bus number with one string value and read that string back. The constructor
 * resolves the behavior once, and every later member goes through it. Syntax slot 0 backs Command
 * and CommandTimeout, and slot 1 backs Query and QueryTimeout, so the index in each pair must stay
 * matched.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.I2S.TRIGger.PATTern.FORMat {
    public class FORMatClass {
        /// <summary>
        /// Assigned only in the constructor. If the lookup threw NullReferenceException, it stays
        /// null, and every member below then throws on first use.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        internal FORMatClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SBUS:I2S:TRIGger:PATTern:FORMat")).Resource);
            }
            catch (System.NullReferenceException ) {
            }
        }
        public virtual int CommandTimeout {
            get {
                // The timeout lives on syntax description 0, the slot Command invokes, so setting
                // it changes the shared description rather than this wrapper.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        public virtual void Command(uint SBUS_num_, string @base) {
            object[] args = new object[] {
                    SBUS_num_,
                    @base};
            this._behavior.Invoke(0, args);
        }
        public virtual void Command(int SBUS_num_, string @base) {
            object[] args = new object[] {
                    SBUS_num_,
                    @base};
            this._behavior.Invoke(0, args);
        }
        public virtual void Command(object SBUS_num_, string @base) {
            object tempSBUS_num_ = SBUS_num_;
            // Only DBNull.Value is mapped to null; any other object, including a boxed int or
            // uint, is forwarded as given.
            if ((SBUS_num_ == (object)System.DBNull.Value)) {
                tempSBUS_num_ = null;
            }
            object tempbase = @base;
            object[] args = new object[] {
                    tempSBUS_num_,
                    tempbase};
            this._behavior.Invoke(0, args);
        }
        public virtual void Query(uint SBUS_num_, out string @base) {
            object[] args = new object[] {
                    SBUS_num_};
            object[] result = this._behavior.Invoke(1, args);
            // A null at result[0] gives a null @base, and a non-string value throws
            // InvalidCastException.
            @base = ((string)(result[0]));
        }
        public virtual void Query(int SBUS_num_, out string @base) {
            object[] args = new object[] {
                    SBUS_num_};
            object[] result = this._behavior.Invoke(1, args);
            @base = ((string)(result[0]));
        }
        public virtual void Query(object SBUS_num_, out string @base) {
            object tempSBUS_num_ = SBUS_num_;
            if ((SBUS_num_ == (object)System.DBNull.Value)) {
                tempSBUS_num_ = null;
            }
            object[] args = new object[] {
                    tempSBUS_num_};
            object[] result = this._behavior.Invoke(1, args);
            @base = ((string)(result[0]));
        }
    }
}
