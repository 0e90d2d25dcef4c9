namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.IIC.TRIGger.PATTern.ADDRess {
    using Keysight.CommandExpert.DataModel;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    

    // 1 = Node ADDRess
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("CommandExpressCodeGen", "1.0.0.1")]
    public class ADDRessClass {
        
        private IBehavior _behavior;
        
        internal ADDRessClass(ISource rh) {
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("SBUS:IIC:TRIGger:PATTern:ADDRess")).Resource));
            }
            catch (System.NullReferenceException ) {
                ;
            }
        }
        
        public virtual int Command1Timeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual int Command2Timeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        public virtual int Query3Timeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[2])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[2])).Timeout = value;
            }
        }
        
        // Syntax index: 0
        
        // Command syntax index: 0
        
        // Verb: ADDRess
        /// <summary>Sets the 7-bit slave address of the IIC breakout field that starts a frame. Use the :SBUS:IIC:TRIGger:PATTern:ADDRess command to define the pattern to trigger the oscilloscope.</summary>
        /// <param name="SBUS_num_">Required: Value = 1,2. Default value = 1.<para />1 = Serial bus 1</param>
        /// <param name="value">An integer in the range of 0 to 127. This value does not include the R/W bit. The R/W bit is indicated through the separate :TRIGger:PATTern:DATA 2 and :TRIGger:PATTern:QUALifier commands.</param>
        public virtual void Command1(uint SBUS_num_, int value) {
            object[] inputArray = new object[] {
                    SBUS_num_,
                    value};
            this._behavior.Invoke(0, inputArray);
        }
        
        // Verb: ADDRess
        /// <summary>Sets the 7-bit slave address of the IIC breakout field that starts a frame. Use the :SBUS:IIC:TRIGger:PATTern:ADDRess command to define the pattern to trigger the oscilloscope.</summary>
        /// <param name="SBUS_num_">Required: Value = 1,2. Default value = 1.<para />1 = Serial bus 1</param>
        /// <param name="value">An integer in the range of 0 to 127. This value does not include the R/W bit. The R/W bit is indicated through the separate :TRIGger:PATTern:DATA 2 and :TRIGger:PATTern:QUALifier commands.</param>
        public virtual void Command1(int SBUS_num_, int value) {
            object[] inputArray = new object[] {
                    SBUS_num_,
                    value};
            this._behavior.Invoke(0, inputArray);
        }
        
        // Verb: ADDRess
        /// <summary>Sets the 7-bit slave address of the IIC breakout field that starts a frame. Use the :SBUS:IIC:TRIGger:PATTern:ADDRess command to define the pattern to trigger the oscilloscope.</summary>
        /// <param name="SBUS_num_">Required: Value = 1,2. Default value = 1.<para />1 = Serial bus 1</param>
        /// <param name="value">An integer in the range of 0 to 127. This value does not include the R/W bit. The R/W bit is indicated through the separate :TRIGger:PATTern:DATA 2 and :TRIGger:PATTern:QUALifier commands.</param>
        public virtual void Command1(object SBUS_num_, int value) {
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
        
        // Command syntax index: 0
        
        // Verb: ADDRess2
        /// <summary>When using an extended IIC address of 10-bit length, this command is used to set the second 7-bit address frame.  Use the :SBUS:IIC:TRIGger:PATTern:ADDRess2 command to define the pattern to trigger the oscilloscope.</summary>
        /// <param name="SBUS_num_">Required: Value = 1,2. Default value = 1.<para />1 = Serial bus 1</param>
        /// <param name="value">'One of 2 strings: EXTended STANdard '</param>
        public virtual void Command2(uint SBUS_num_, string value) {
            object[] inputArray = new object[] {
                    SBUS_num_,
                    value};
            this._behavior.Invoke(1, inputArray);
        }
        
        // Verb: ADDRess2
        /// <summary>When using an extended IIC address of 10-bit length, this command is used to set the second 7-bit address frame.  Use the :SBUS:IIC:TRIGger:PATTern:ADDRess2 command to define the pattern to trigger the oscilloscope.</summary>
        /// <param name="SBUS_num_">Required: Value = 1,2. Default value = 1.<para />1 = Serial bus 1</param>
        /// <param name="value">'One of 2 strings: EXTended STANdard '</param>
        public virtual void Command2(int SBUS_num_, string value) {
            object[] inputArray = new object[] {
                    SBUS_num_,
                    value};
            this._behavior.Invoke(1, inputArray);
        }
        
        // Verb: ADDRess2
        /// <summary>When using an extended IIC address of 10-bit length, this command is used to set the second 7-bit address frame.  Use the :SBUS:IIC:TRIGger:PATTern:ADDRess2 command to define the pattern to trigger the oscilloscope.</summary>
        /// <param name="SBUS_num_">Required: Value = 1,2. Default value = 1.<para />1 = Serial bus 1</param>
        /// <param name="value">'One of 2 strings: EXTended STANdard '</param>
        public virtual void Command2(object SBUS_num_, string value) {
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
            this._behavior.Invoke(1, inputArray);
        }
        
        // Syntax index: 2
        
        // Query syntax index: 0
        
        // Verb: ADDRess
        /// <summary>Query the 7-bit slave address of the IIC breakout field that starts a frame.</summary>
        /// <param name="SBUS_num_">Required: Value = 1,2. Default value = 1.<para />1 = Serial bus 1</param>
        /// <param name="value">(value)  Returned integer in the range of 0 to 127.</param>
        public virtual void Query3(uint SBUS_num_, out int value) {
            object[] inputArray = new object[] {
                    SBUS_num_};
            object[] outputArray = this._behavior.Invoke(2, inputArray);
            value = ((int)(outputArray[0]));
        }
        
        // Verb: ADDRess
        /// <summary>Query the 7-bit slave address of the IIC breakout field that starts a frame.</summary>
        /// <param name="SBUS_num_">Required: Value = 1,2. Default value = 1.<para />1 = Serial bus 1</param>
        /// <param name="value">(value)  Returned integer in the range of 0 to 127.</param>
        public virtual void Query3(int SBUS_num_, out int value) {
            object[] inputArray = new object[] {
                    SBUS_num_};
            object[] outputArray = this._behavior.Invoke(2, inputArray);
            value = ((int)(outputArray[0]));
        }
        
        // Verb: ADDRess
        /// <summary>Query the 7-bit slave address of the IIC breakout field that starts a frame.</summary>
        /// <param name="SBUS_num_">Required: Value = 1,2. Default value = 1.<para />1 = Serial bus 1</param>
        /// <param name="value">(value)  Returned integer in the range of 0 to 127.</param>
        public virtual void Query3(object SBUS_num_, out int value) {
            object[] inputArray = new object[] {
                    0};
            if ((SBUS_num_ == System.DBNull.Value)) {
                inputArray[0] = null;
            }
            else {
                inputArray[0] = SBUS_num_;
            }
            object[] outputArray = this._behavior.Invoke(2, inputArray);
            value = ((int)(outputArray[0]));
        }
    }
}
