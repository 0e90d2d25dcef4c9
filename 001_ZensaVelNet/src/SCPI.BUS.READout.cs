namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.BUS.READout {
    using System;
    
    /// <summary>
    /// The type representing ':BUS:READout'.
    /// </summary>
    /// <remarks>
    /// This command selects the mode used to read the state of a bus (binary, hexadecimal, octal, or ASCII). In ASCII mode, a bus displays the letter representation of an 8-bit data byte (2 hex characters) and is greyed out in the Readout field.
    /// </remarks>
    public class READoutClass {
        
        /// <summary>
        /// Null when the lookup below throws NullReferenceException. Every later call then throws
        /// NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Only NullReferenceException is caught. A wrong Resource type throws InvalidCastException
        /// out of this constructor and out of BUSClass.
        /// </summary>
        internal READoutClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("BUS:READout")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        public virtual int CommandTimeout {
            get {
                // Index 0 is the syntax that Command invokes.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual int QueryTimeout {
            get {
                // Index 1 is the syntax that Query invokes.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// This command selects the mode used to read the state of a bus (binary, hexadecimal, octal, or ASCII). In ASCII mode, a bus displays the letter representation of an 8-bit data byte (2 hex characters) and is greyed out in the Readout field.
        /// </summary>
        /// <param name="BUS_N_">
        /// An argument of type UInt32 named 'BUS_N_'.
        /// </param>
        /// <param name="readout">
        /// An argument of type String named 'readout'.
        /// </param>
        public virtual void Command(uint BUS_N_, string readout) {
            // Slots are bus number, then readout mode keyword. The keyword is passed unchanged and
            // is not checked against the modes in the remarks.
            object[] inputs = new object[2];
            inputs[0] = BUS_N_;
            inputs[1] = readout;
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// This command selects the mode used to read the state of a bus (binary, hexadecimal, octal, or ASCII). In ASCII mode, a bus displays the letter representation of an 8-bit data byte (2 hex characters) and is greyed out in the Readout field.
        /// </summary>
        /// <param name="BUS_N_">
        /// An argument of type Int32 named 'BUS_N_'.
        /// </param>
        /// <param name="readout">
        /// An argument of type String named 'readout'.
        /// </param>
        public virtual void Command(int BUS_N_, string readout) {
            // Same as the uint overload, with the bus number boxed as Int32.
            object[] inputs = new object[2];
            inputs[0] = BUS_N_;
            inputs[1] = readout;
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// This command selects the mode used to read the state of a bus (binary, hexadecimal, octal, or ASCII). In ASCII mode, a bus displays the letter representation of an 8-bit data byte (2 hex characters) and is greyed out in the Readout field.
        /// </summary>
        /// <param name="BUS_N_">
        /// An argument of type UInt32 named 'BUS_N_'.
        /// </param>
        /// <param name="readout">
        /// The out-argument of type String named 'readout'.
        /// </param>
        public virtual void Query(uint BUS_N_, out string readout) {
            // Only the bus number is sent. The mode keyword comes back as the first output
            // element.
            object[] inputs = new object[1];
            inputs[0] = BUS_N_;
            object[] outputs = this._behavior.Invoke(1, inputs);
            // A null element gives a null string. A non-string element throws
            // InvalidCastException.
            readout = ((string)(outputs[0]));
        }
        
        /// <summary>
        /// This command selects the mode used to read the state of a bus (binary, hexadecimal, octal, or ASCII). In ASCII mode, a bus displays the letter representation of an 8-bit data byte (2 hex characters) and is greyed out in the Readout field.
        /// </summary>
        /// <param name="BUS_N_">
        /// An argument of type Int32 named 'BUS_N_'.
        /// </param>
        /// <param name="readout">
        /// The out-argument of type String named 'readout'.
        /// </param>
        public virtual void Query(int BUS_N_, out string readout) {
            // Same one-slot query with the bus number boxed as Int32.
            object[] inputs = new object[1];
            inputs[0] = BUS_N_;
            object[] outputs = this._behavior.Invoke(1, inputs);
            readout = ((string)(outputs[0]));
        }
    }
}
