namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.LIN.PARity {
    using Keysight.CommandExpert.DataModel;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    
    
    // 1 = Node PARity
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("CommandExpressCodeGen", "1.0.0.1")]
    public class PARityClass {
        
        private IBehavior _behavior;
        
        internal PARityClass(ISource rh) {
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("SBUS:LIN:PARity")).Resource));
            }
            catch (System.NullReferenceException ) {
                ;
            }
        }
        
        public virtual int CommandTimeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual int QueryTimeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        // Syntax index: 0
        
        // Command syntax index: 0
        
        // Verb: PARity
        /// <summary>Turns on or off the parity in a LIN bus signal set.</summary>
        /// <param name="SBUS_num_">Required: Value = 1,2. Default value = 1.<para />1 = Serial bus 1</param>
        /// <param name="display">Optional. 0 or OFF disables parity when decoding messages, 1 or ON enables parity - Boolean.</param>
        public virtual void Command(uint SBUS_num_, bool display) {
            object[] inputArray = new object[] {
                    SBUS_num_,
                    display};
            this._behavior.Invoke(0, inputArray);
        }
        
        // Verb: PARity
        /// <summary>Turns on or off the parity in a LIN bus signal set.</summary>
        /// <param name="SBUS_num_">Required: Value = 1,2. Default value = 1.<para />1 = Serial bus 1</param>
        /// <param name="display">Optional. 0 or OFF disables parity when decoding messages, 1 or ON enables parity - Boolean.</param>
        public virtual void Command(uint SBUS_num_, int display) {
            object[] inputArray = new object[] {
                    SBUS_num_,
                    display};
            this._behavior.Invoke(0, inputArray);
        }
        
        // Verb: PARity
        /// <summary>Turns on or off the parity in a LIN bus signal set.</summary>
        /// <param name="SBUS_num_">Required: Value = 1,2. Default value = 1.<para />1 = Serial bus 1</param>
        /// <param name="display">Optional. 0 or OFF disables parity when decoding messages, 1 or ON enables parity - Boolean.</param>
        public virtual void Command(uint SBUS_num_, string display) {
            object[] inputArray = new object[] {
                    SBUS_num_,
                    display};
            this._behavior.Invoke(0, inputArray);
        }
        
        // Verb: PARity
        /// <summary>Turns on or off the parity in a LIN bus signal set.</summary>
        /// <param name="SBUS_num_">Required: Value = 1,2. Default value = 1.<para />1 = Serial bus 1</param>
        /// <param name="display">Optional. 0 or OFF disables parity when decoding messages, 1 or ON enables parity - Boolean.</param>
        public virtual void Command(int SBUS_num_, bool display) {
            object[] inputArray = new object[] {
                    SBUS_num_,
                    display};
            this._behavior.Invoke(0, inputArray);
        }
        
        // Verb: PARity
        /// <summary>Turns on or off the parity in a LIN bus signal set.</summary>
        /// <param name="SBUS_num_">Required: Value = 1,2. Default value = 1.<para />1 = Serial bus 1</param>
        /// <param name="display">Optional. 0 or OFF disables parity when decoding messages, 1 or ON enables parity - Boolean.</param>
        public virtual void Command(int SBUS_num_, int display) {
            object[] inputArray = new object[] {
                    SBUS_num_,
                    display};
            this._behavior.Invoke(0, inputArray);
        }
        
        // Verb: PARity
        /// <summary>Turns on or off the parity in a LIN bus signal set.</summary>
        /// <param name="SBUS_num_">Required: Value = 1,2. Default value = 1.<para />1 = Serial bus 1</param>
        /// <param name="display">Optional. 0 or OFF disables parity when decoding messages, 1 or ON enables parity - Boolean.</param>
        public virtual void Command(int SBUS_num_, string display) {
            object[] inputArray = new object[] {
                    SBUS_num_,
                    display};
            this._behavior.Invoke(0, inputArray);
        }
        
        // Verb: PARity
        /// <summary>Turns on or off the parity in a LIN bus signal set.</summary>
        /// <param name="SBUS_num_">Required: Value = 1,2. Default value = 1.<para />1 = Serial bus 1</param>
        /// <param name="display">Optional. 0 or OFF disables parity when decoding messages, 1 or ON enables parity - Boolean.</param>
        public virtual void Command(object SBUS_num_, bool display) {
            object[] inputArray = new object[] {
                    0,
                    display};
            if ((SBUS_num_ == System.DBNull.Value)) {
                inputArray[0] = null;
            }
            else {
                inputArray[0] = SBUS_num_;
            }
            this._behavior.Invoke(0, inputArray);
        }
        
        // Verb: PARity
        /// <summary>Turns on or off the parity in a LIN bus signal set.</summary>
        /// <param name="SBUS_num_">Required: Value = 1,2. Default value = 1.<para />1 = Serial bus 1</param>
        /// <param name="display">Optional. 0 or OFF disables parity when decoding messages, 1 or ON enables parity - Boolean.</param>
        public virtual void Command(object SBUS_num_, int display) {
            object[] inputArray = new object[] {
                    0,
                    display};
            if ((SBUS_num_ == System.DBNull.Value)) {
                inputArray[0] = null;
            }
            else {
                inputArray[0] = SBUS_num_;
            }
            this._behavior.Invoke(0, inputArray);
        }
        
        // Verb: PARity
        /// <summary>Turns on or off the parity in a LIN bus signal set.</summary>
        /// <param name="SBUS_num_">Required: Value = 1,2. Default value = 1.<para />1 = Serial bus 1</param>
        /// <param name="display">Optional. 0 or OFF disables parity when decoding messages, 1 or ON enables parity - Boolean.</param>
        public virtual void Command(object SBUS_num_, string display) {
            object[] inputArray = new object[] {
                    0,
                    display};
            if ((SBUS_num_ == System.DBNull.Value)) {
                inputArray[0] = null;
            }
            else {
                inputArray[0] = SBUS_num_;
            }
            this._behavior.Invoke(0, inputArray);
        }
        
        // Syntax index: 1
        
        // Query syntax index: 0
        
        // Verb: PARity
        /// <summary>Returns if parity in a LIN bus signal set is enable.</summary>
        /// <param name="SBUS_num_">Required: Value = 1,2. Default value = 1.<para />1 = Serial bus 1</param>
        /// <param name="display">"Return OFF disables parity when decoding messages.  Returns ON enables parity - Boolean.</param>
        public virtual void Query(uint SBUS_num_, out bool display) {
            object[] inputArray = new object[] {
                    SBUS_num_};
            object[] outputArray = this._behavior.Invoke(1, inputArray);
            display = ((bool)(outputArray[0]));
        }
        
        // Verb: PARity
        /// <summary>Returns if parity in a LIN bus signal set is enable.</summary>
        /// <param name="SBUS_num_">Required: Value = 1,2. Default value = 1.<para />1 = Serial bus 1</param>
        /// <param name="display">"Return OFF disables parity when decoding messages.  Returns ON enables parity - Boolean.</param>
        public virtual void Query(int SBUS_num_, out bool display) {
            object[] inputArray = new object[] {
                    SBUS_num_};
            object[] outputArray = this._behavior.Invoke(1, inputArray);
            display = ((bool)(outputArray[0]));
        }
        
        // Verb: PARity
        /// <summary>Returns if parity in a LIN bus signal set is enable.</summary>
        /// <param name="SBUS_num_">Required: Value = 1,2. Default value = 1.<para />1 = Serial bus 1</param>
        /// <param name="display">"Return OFF disables parity when decoding messages.  Returns ON enables parity - Boolean.</param>
        public virtual void Query(object SBUS_num_, out bool display) {
            object[] inputArray = new object[] {
                    0};
            if ((SBUS_num_ == System.DBNull.Value)) {
                inputArray[0] = null;
            }
            else {
                inputArray[0] = SBUS_num_;
            }
            object[] outputArray = this._behavior.Invoke(1, inputArray);
            display = ((bool)(outputArray[0]));
        }
    }
}
