namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.COUPling {
    
    
    /// <summary>
    /// CHANNEL_COUPLING
    /// </summary>
    public class COUPlingClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal COUPlingClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // A failed lookup is swallowed, leaving _behavior null so that later calls throw
            // NullReferenceException.
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("CHANnel:COUPling")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Gets a value for the I/O write timeout in milliseconds when using CHANnelCOUPling.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Syntax 0 is the command form, matching Invoke(0) in Command.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Gets a value for the response timeout in milliseconds when using CHANnelCOUPling.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Syntax 1 is the query form, matching Invoke(1) in Query; it is set separately
                // from CommandTimeout.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Specify the input channel coupling.
        /// </summary>
        /// <param name="CHANnel_n_"> A value used for command header (6 to 184)</param>
        /// <param name="coupling"> Dataparameters for Command Headers</param>
        public virtual void Command(uint CHANnel_n_, string coupling) {
            object[] inArray = new object[2];
            inArray[0] = CHANnel_n_;
            inArray[1] = coupling;
            this._behavior.Invoke(0, inArray);
        }
        
        /// <summary>
        /// Specify the input channel coupling.
        /// </summary>
        /// <param name="CHANnel_n_"> A value used for command header (6 to 184)</param>
        /// <param name="coupling"> Dataparameters for Command Headers</param>
        public virtual void Command(int CHANnel_n_, string coupling) {
            object[] inArray = new object[2];
            inArray[0] = CHANnel_n_;
            inArray[1] = coupling;
            this._behavior.Invoke(0, inArray);
        }
        
        /// <summary>
        /// Query the input channel coupling.
        /// Available in all models.
        /// </summary>
        /// <param name="CHANnel_n_"> A value used for command header (6 to 184)</param>
        /// <param name="couplingValue"> Returned response parameters</param>
        public virtual void Query(uint CHANnel_n_, out string couplingValue) {
            object[] inArray = new object[1];
            inArray[0] = CHANnel_n_;
            // Only the channel number is sent.
            object[] exArray = this._behavior.Invoke(1, inArray);
            // The string cast yields null for a null element and throws InvalidCastException for
            // any non-string.
            couplingValue = ((string)(exArray[0]));
        }
        
        /// <summary>
        /// Query the input channel coupling.
        /// Available in all models.
        /// </summary>
        /// <param name="CHANnel_n_"> A value used for command header (6 to 184)</param>
        /// <param name="couplingValue"> Returned response parameters</param>
        public virtual void Query(int CHANnel_n_, out string couplingValue) {
            object[] inArray = new object[1];
            inArray[0] = CHANnel_n_;
            object[] exArray = this._behavior.Invoke(1, inArray);
            couplingValue = ((string)(exArray[0]));
        }
    }
}
