namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.IIC.TRIGger.PATTern.DATA {
    using Keysight.CommandExpert.DataModel;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    

    // 1 = Node DATA
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("CommandExpressCodeGen", "1.0.0.1")]
    public class DATAClass {
        
        private IBehavior _behavior;
        
        internal DATAClass(ISource rh) {
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("SBUS:IIC:TRIGger:PATTern:DATA")).Resource));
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
        
        // Verb: DATA
        /// <summary>Set the byte to compare in the data field that indicates the beginning of a data packet (when using serial decode "packet view" functionality).  Use the :SBUS:IIC:TRIGger:PATTern:DATA command to define the pattern to trigger the oscilloscope.</summary>
        /// <param name="SBUS_num_">Required: Value = 1,2. Default value = 1.<para />1 = Serial bus 1</param>
        /// <param name="value">An integer in the range of 0 to 255.</param>
        public virtual void Command1(uint SBUS_num_, int value) {
            object[] inputArray = new object[] {
                    SBUS_num_,
                    value};
            this._behavior.Invoke(0, inputArray);
        }
        
        // Verb: DATA
        /// <summary>Set the byte to compare in the data field that indicates the beginning of a data packet (when using serial decode "packet view" functionality).  Use the :SBUS:IIC:TRIGger:PATTern:DATA command to define the pattern to trigger the oscilloscope.</summary>
        /// <param name="SBUS_num_">Required: Value = 1,2. Default value = 1.<para />1 = Serial bus 1</param>
        /// <param name="value">An integer in the range of 0 to 255.</param>
        public virtual void Command1(int SBUS_num_, int value) {
            object[] inputArray = new object[] {
                    SBUS_num_,
                    value};
            this._behavior.Invoke(0, inputArray);
        }
        
        // Verb: DATA
        /// <summary>Set the byte to compare in the data field that indicates the beginning of a data packet (when using serial decode "packet view" functionality).  Use the :SBUS:IIC:TRIGger:PATTern:DATA command to define the pattern to trigger the oscilloscope.</summary>
        /// <param name="SBUS_num_">Required: Value = 1,2. Default value = 1.<para />1 = Serial bus 1</param>
        /// <param name="value">An integer in the range of 0 to 255.</param>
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
        
        // Verb: DATa2
        /// <summary>Sets the byte to search for in the comment of a data packet. Use the ":SBUS:SPI:PATtern:DATA" command to define the pattern to trigger the oscilloscope.</summary>
        /// <param name="SBUS_num_">Required: Value = 1,2. Default value = 1.<para />1 = Serial bus 1</param>
        /// <param name="value">An integer in the range of 0-255</param>
        public virtual void Command2(uint SBUS_num_, string value) {
            object[] inputArray = new object[] {
                    SBUS_num_,
                    value};
            this._behavior.Invoke(1, inputArray);
      }
      
      // Verb: DATa2
      /// <summary>Sets the byte to search for in the comment of a data packet. Use the ":SBUS:SPI:PATtern:DATA" command to define the pattern to trigger the oscilloscope.</summary>
      /// <param name="SBUS_num_">Required: Value = 1,2. Default value = 1.<para />1 = Serial bus 1</param>
      /// <param name="value">An integer in the range of 0-255</param>
       public virtual void Command2(int SBUS_num_, string value) {
            object[] inputArray = new object[] {
                    SBUS_num_,
                    value};
            this._behavior.Invoke(1, inputArray);
       }
      
      // Verb: DATa2
      /// <summary>Sets the byte to search for in the comment of a data packet. Use the ":SBUS:SPI:PATtern:DATA" command to define the pattern to trigger the oscilloscope.</summary>
      /// <param name="SBUS_num_">Required: Value = 1,2. Default value = 1.<para />1 = Serial bus 1</param>
      /// <param name="value">An integer in the range of 0-255</param>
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
        
        // Verb: DATa2
        /// <summary>Query the byte to search for in the comment of a data packet.</summary>
        /// <param name="SBUS_num_">Required: Value = 1,2. Default value = 1.<para />1 = Serial bus 1</param>
        /// <param name="value">(value)  Returned integer in the range of 0 to 255.</param>
        public virtual void Query3(uint SBUS_num_, out int value) {
            object[] inputArray = new object[] {
                    SBUS_num_};
            object[] outputArray = this._behavior.Invoke(2, inputArray);
            value = ((int)(outputArray[0]));
        }
        
        // Verb: DATa2
        /// <summary>Query the byte to search for in the comment of a data packet.</summary>
        /// <param name="SBUS_num_">Required: Value = 1,2. Default value = 1.<para />1 = Serial bus 1</param>
        /// <param name="value">(value)  Returned integer in the range of 0 to 255.</param>
        public virtual void Query3(int SBUS_num_, out int value) {
            object[] inputArray = new object[] {
                    SBUS_num_};
            object[] outputArray = this._behavior.Invoke(2, inputArray);
            value = ((int)(outputArray[0]));
        }
        
        // Verb: DATa2
        /// <summary>Query the byte to search for in the comment of a data packet.</summary>
        /// <param name="SBUS_num_">Required: Value = 1,2. Default value = 1.<para />1 = Serial bus 1</param>
        /// <param name="value">(value)  Returned integer in the range of 0 to 255.</param>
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
