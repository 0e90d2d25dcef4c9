namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.LIN.SAMPlepoint {
    using Keysight.CommandExpert.DataModel;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    
    
    // 1 = Node SAMPlepoint
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("CommandExpressCodeGen", "1.0.0.1")]
    public class SAMPlepointClass {
        
        private IBehavior _behavior;
        
        internal SAMPlepointClass(ISource rh) {
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("SBUS:LIN:SAMPlepoint")).Resource));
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
        
        // Verb: SAMPlepoint
        /// <summary>Sets the sampling location of a serial decoder bit in a LIN signal set.</summary>
        /// <param name="SBUS_num_">Required: Value = 1,2. Default value = 1.<para />1 = Serial bus 1</param>
        /// <param name="value">Decimal number: 0 - 100.  Default value = 75</param>
        public virtual void Command(uint SBUS_num_, double value) {
            object[] inputArray = new object[] {
                    SBUS_num_,
                    value};
            this._behavior.Invoke(0, inputArray);
        }
        
        // Verb: SAMPlepoint
        /// <summary>Sets the sampling location of a serial decoder bit in a LIN signal set.</summary>
        /// <param name="SBUS_num_">Required: Value = 1,2. Default value = 1.<para />1 = Serial bus 1</param>
        /// <param name="value">Decimal number: 0 - 100.  Default value = 75</param>
        /// <param name="valueUnits"></param>
        public virtual void Command(uint SBUS_num_, double value, string valueUnits) {
            object[] inputArray = new object[] {
                    SBUS_num_,
                    new UnitaryValue(value, valueUnits)};
            this._behavior.Invoke(0, inputArray);
        }
        
        // Verb: SAMPlepoint
        /// <summary>Sets the sampling location of a serial decoder bit in a LIN signal set.</summary>
        /// <param name="SBUS_num_">Required: Value = 1,2. Default value = 1.<para />1 = Serial bus 1</param>
        /// <param name="value">Decimal number: 0 - 100.  Default value = 75</param>
        public virtual void Command(int SBUS_num_, double value) {
            object[] inputArray = new object[] {
                    SBUS_num_,
                    value};
            this._behavior.Invoke(0, inputArray);
        }
        
        // Verb: SAMPlepoint
        /// <summary>Sets the sampling location of a serial decoder bit in a LIN signal set.</summary>
        /// <param name="SBUS_num_">Required: Value = 1,2. Default value = 1.<para />1 = Serial bus 1</param>
        /// <param name="value">Decimal number: 0 - 100.  Default value = 75</param>
        /// <param name="valueUnits"></param>
        public virtual void Command(int SBUS_num_, double value, string valueUnits) {
            object[] inputArray = new object[] {
                    SBUS_num_,
                    new UnitaryValue(value, valueUnits)};
            this._behavior.Invoke(0, inputArray);
        }
        
        // Verb: SAMPlepoint
        /// <summary>Sets the sampling location of a serial decoder bit in a LIN signal set.</summary>
        /// <param name="SBUS_num_">Required: Value = 1,2. Default value = 1.<para />1 = Serial bus 1</param>
        /// <param name="value">Decimal number: 0 - 100.  Default value = 75</param>
        public virtual void Command(object SBUS_num_, double value) {
            object[] inputArray = new object[] {
                    0,
                    0};
            if ((SBUS_num_ == System.DBNull.Value)) {
                inputArray[0] = null;
            }
            else {
                inputArray[0] = SBUS_num_;
            }
            inputArray[1] = value;
            this._behavior.Invoke(0, inputArray);
        }
        
        // Verb: SAMPlepoint
        /// <summary>Sets the sampling location of a serial decoder bit in a LIN signal set.</summary>
        /// <param name="SBUS_num_">Required: Value = 1,2. Default value = 1.<para />1 = Serial bus 1</param>
        /// <param name="value">Decimal number: 0 - 100.  Default value = 75</param>
        /// <param name="valueUnits"></param>
        public virtual void Command(object SBUS_num_, double value, string valueUnits) {
            object[] inputArray = new object[] {
                    0,
                    new UnitaryValue(value, valueUnits)};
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
        
        // Verb: SAMPlepoint
        /// <summary>Returns the sampling location of a serial decoder bit in a LIN signal set.</summary>
        /// <param name="SBUS_num_">Required: Value = 1,2. Default value = 1.<para />1 = Serial bus 1</param>
        /// <param name="value">Decimal number: 0 - 100.  Default value = 75</param>
        public virtual void Query(uint SBUS_num_, out double value) {
            object[] inputArray = new object[] {
                    SBUS_num_};
            object[] outputArray = this._behavior.Invoke(1, inputArray);
            value = ((double)(outputArray[0]));
        }
        
        // Verb: SAMPlepoint
        /// <summary>Returns the sampling location of a serial decoder bit in a LIN signal set.</summary>
        /// <param name="SBUS_num_">Required: Value = 1,2. Default value = 1.<para />1 = Serial bus 1</param>
        /// <param name="value">Decimal number: 0 - 100.  Default value = 75</param>
        public virtual void Query(int SBUS_num_, out double value) {
            object[] inputArray = new object[] {
                    SBUS_num_};
            object[] outputArray = this._behavior.Invoke(1, inputArray);
            value = ((double)(outputArray[0]));
        }
        
        // Verb: SAMPlepoint
        /// <summary>Returns the sampling location of a serial decoder bit in a LIN signal set.</summary>
        /// <param name="SBUS_num_">Required: Value = 1,2. Default value = 1.<para />1 = Serial bus 1</param>
        /// <param name="value">Decimal number: 0 - 100.  Default value = 75</param>
        public virtual void Query(object SBUS_num_, out double value) {
            object[] inputArray = new object[] {
                    0};
            if ((SBUS_num_ == System.DBNull.Value)) {
                inputArray[0] = null;
            }
            else {
                inputArray[0] = SBUS_num_;
            }
            object[] outputArray = this._behavior.Invoke(1, inputArray);
            value = ((double)(outputArray[0]));
        }
    }
}
