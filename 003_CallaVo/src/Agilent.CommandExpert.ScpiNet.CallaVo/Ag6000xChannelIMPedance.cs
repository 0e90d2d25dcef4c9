namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.IMPedance {
    
    
    /// <summary>
    /// CHANNEL_IMPEDANCE
    /// </summary>
    public class IMPedanceClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal IMPedanceClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // A missing node or null source is swallowed, leaving _behavior null; later members
            // then throw NullReferenceException.
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("CHANnel:IMPedance")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Gets a value for the I/O write timeout in milliseconds when using CHANnelIMPedance.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Syntax 0 is the command form, matching Invoke(0).
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Gets a value for the response timeout in milliseconds when using CHANnelIMPedance.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Syntax 1 is the query form, matching Invoke(1); it has a timeout of its own.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Specify the input impedance setting as affected by the :CHAN:PROBe command. This does not take into account the impedance of any external probes. Refer to the :CHAN:PROBe command for more information on probes.
        /// </summary>
        /// <param name="CHANnel_n_"> A value used for command header (6 to 184)</param>
        /// <param name="impedance"> Dataparameters for Command Headers</param>
        public virtual void Command(uint CHANnel_n_, string impedance) {
            object[] inArray = new object[2];
            inArray[0] = CHANnel_n_;
            inArray[1] = impedance;
            this._behavior.Invoke(0, inArray);
        }
        
        /// <summary>
        /// Specify the input impedance setting as affected by the :CHAN:PROBe command. This does not take into account the impedance of any external probes. Refer to the :CHAN:PROBe command for more information on probes.
        /// </summary>
        /// <param name="CHANnel_n_"> A value used for command header (6 to 184)</param>
        /// <param name="impedance"> Dataparameters for Command Headers</param>
        public virtual void Command(int CHANnel_n_, string impedance) {
            object[] inArray = new object[2];
            inArray[0] = CHANnel_n_;
            inArray[1] = impedance;
            this._behavior.Invoke(0, inArray);
        }
        
        /// <summary>
        /// Query the input impedance setting as affected by the :CHAN:PROBe command. This does not take into account the impedance of any external probes. Refer to the :CHAN:PROBe command for more information on probes.
        /// Available in all models.
        /// </summary>
        /// <param name="CHANnel_n_"> A value used for command header (6 to 184)</param>
        /// <param name="impedanceValue"> Returned response parameters</param>
        public virtual void Query(uint CHANnel_n_, out string impedanceValue) {
            object[] inArray = new object[1];
            inArray[0] = CHANnel_n_;
            // Only the header value goes out.
            object[] exArray = this._behavior.Invoke(1, inArray);
            // The string cast gives null for a null element and throws InvalidCastException for
            // any non-string.
            impedanceValue = ((string)(exArray[0]));
        }
        
        /// <summary>
        /// Query the input impedance setting as affected by the :CHAN:PROBe command. This does not take into account the impedance of any external probes. Refer to the :CHAN:PROBe command for more information on probes.
        /// Available in all models.
        /// </summary>
        /// <param name="CHANnel_n_"> A value used for command header (6 to 184)</param>
        /// <param name="impedanceValue"> Returned response parameters</param>
        public virtual void Query(int CHANnel_n_, out string impedanceValue) {
            object[] inArray = new object[1];
            inArray[0] = CHANnel_n_;
            object[] exArray = this._behavior.Invoke(1, inArray);
            impedanceValue = ((string)(exArray[0]));
        }
    }
}
