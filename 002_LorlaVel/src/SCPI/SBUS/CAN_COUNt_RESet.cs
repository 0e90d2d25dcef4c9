/*
 * Wraps the command-only SCPI node SBUS:CAN:COUNt:RESet. It sends one argument and reads nothing
 * back. The IBehavior is resolved once in the constructor. CommandTimeout and the three Command
 * overloads all use syntax index 0 of that behavior.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.CAN.COUNt.RESet {
    
    
    public  class RESetClass {
        
        /// <summary>
        /// Remains null if the lookup throws NullReferenceException. Any member below would then
        /// throw NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal RESetClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SBUS:CAN:COUNt:RESet")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Acts on the Timeout of syntax 0, the same syntax every Command overload invokes.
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
        /// Invokes syntax 0 with the boxed argument and ignores the returned array, because the
        /// node yields no value.
        /// </summary>
        public virtual void Command(uint SBUS_num_) {
            object[] args = new object[] {
                    SBUS_num_};
            this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// An unsuffixed literal like 2 binds here, whereas 2u picks the uint overload.
        /// </summary>
        public virtual void Command(int SBUS_num_) {
            object[] args = new object[] {
                    SBUS_num_};
            this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// Converts DBNull.Value to null before sending, and passes any other object through
        /// unchanged.
        /// </summary>
        public virtual void Command(object SBUS_num_) {
            object param_SBUS_num_;
            param_SBUS_num_ = SBUS_num_;
            if ((SBUS_num_ == System.DBNull.Value)) {
                param_SBUS_num_ = null;
            }
            object[] args = new object[] {
                    param_SBUS_num_};
            this._behavior.Invoke(0, args);
        }
    }
}
