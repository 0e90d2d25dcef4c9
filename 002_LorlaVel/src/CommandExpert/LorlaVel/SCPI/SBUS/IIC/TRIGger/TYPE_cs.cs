namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.IIC.TRIGger.TYPE {
    using Keysight.CommandExpert.DataModel;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    

    // 1 = Node TYPE
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("CommandExpressCodeGen", "1.0.0.1")]
    public class TYPEClass {
        
        private IBehavior _behavior;
        
        internal TYPEClass(ISource rh) {
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("SBUS:IIC:TRIGger:TYPE")).Resource));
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
        
        // Verb: TYPE
        /// <summary>Select IIC trigger type.  Use the :SBUS:IIC:TRIGger:PATTern:ADDRess command to define the pattern to trigger the oscilloscope.</summary>
        /// <param name="SBUS_num_">Required: Value = 1,2. Default value = 1.<para />1 = Serial bus 1</param>
        /// <param name="value">'Start Restart Stop '</param>
        public virtual void Command(uint SBUS_num_, string value) {
            object[] inputArray = new object[] {
                    SBUS_num_,
                    value};
            this._behavior.Invoke(0, inputArray);
        }
        
        // Verb: TYPE
        /// <summary>Select IIC trigger type.  Use the :SBUS:IIC:TRIGger:PATTern:ADDRess command to define the pattern to trigger the oscilloscope.</summary>
        /// <param name="SBUS_num_">Required: Value = 1,2. Default value = 1.<para />1 = Serial bus 1</param>
        /// <param name="value">'Start Restart Stop '</param>
        public virtual void Command(int SBUS_num_, string value) {
            object[] inputArray = new object[] {
                    SBUS_num_,
                    value};
            this._behavior.Invoke(0, inputArray);
        }
        
        // Verb: TYPE
        /// <summary>Select IIC trigger type.  Use the :SBUS:IIC:TRIGger:PATTern:ADDRess command to define the pattern to trigger the oscilloscope.</summary>
        /// <param name="SBUS_num_">Required: Value = 1,2. Default value = 1.<para />1 = Serial bus 1</param>
        /// <param name="value">'Start Restart Stop '</param>
        public virtual void Command(object SBUS_num_, string value) {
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
        
        // Syntax index: 1
        
        // Query syntax index: 0
        
        // Verb: TYPE
        /// <summary>Query the trigger type. </summary>
        /// <param name="SBUS_num_">Required: Value = 1,2. Default value = 1.<para />1 = Serial bus 1</param>
        /// <param name="value">(value)  Returned a string in one of the three following enums: START, RST, or STOP.</param>
        public virtual void Query(uint SBUS_num_, out string value) {
            object[] inputArray = new object[] {
                    SBUS_num_};
            object[] outputArray = this._behavior.Invoke(1, inputArray);
            value = ((string)(outputArray[0]));
        }
        
        // Verb: TYPE
        /// <summary>Query the trigger type. </summary>
        /// <param name="SBUS_num_">Required: Value = 1,2. Default value = 1.<para />1 = Serial bus 1</param>
        /// <param name="value">(value)  Returned a string in one of the three following enums: START, RST, or STOP.</param>
        public virtual void Query(int SBUS_num_, out string value) {
            object[] inputArray = new object[] {
                    SBUS_num_};
            object[] outputArray = this._behavior.Invoke(1, inputArray);
            value = ((string)(outputArray[0]));
        }
        
        // Verb: TYPE
        /// <summary>Query the trigger type. </summary>
        /// <param name="SBUS_num_">Required: Value = 1,2. Default value = 1.<para />1 = Serial bus 1</param>
        /// <param name="value">(value)  Returned a string in one of the three following enums: START, RST, or STOP.</param>
        public virtual void Query(object SBUS_num_, out string value) {
            object[] inputArray = new object[] {
                    0};
            if ((SBUS_num_ == System.DBNull.Value)) {
                inputArray[0] = null;
            }
            else {
                inputArray[0] = SBUS_num_;
            }
            object[] outputArray = this._behavior.Invoke(1, inputArray);
            value = ((string)(outputArray[0]));
        }
    }
}
