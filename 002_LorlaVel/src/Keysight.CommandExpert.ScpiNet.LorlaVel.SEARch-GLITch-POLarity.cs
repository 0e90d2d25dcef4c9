namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.GLITch.POLarity {
    /// <summary>
    /// Sets or queries the polarity to be used when searching for glitches.
    /// </summary>
    public class POLarityClass {
        
        /// <summary>
        /// Stays null if resolving SEARch:GLITch:POLarity throws NullReferenceException. Each
        /// member then throws when first used.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal POLarityClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // Only NullReferenceException is caught. Other exceptions from GetNode escape the
                // constructor.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SEARch:GLITch:POLarity")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// 
        ///        The user can specify  select  a fixed trigger timeout or the channel-based “Auto” timeout according 
        ///        to the measurement zoom  factor. Use  the Timeout  property to select  a fixed or automatically 
        ///        calculated command timeout. To set up the value Use CommandTimeout property or QueryTimeout property 
        ///        accordingly.
        /// 
        ///            To enable an “Auto” command timeout value,, use the following command to setup 
        ///            MyTestStand.AppServer.CommandExpert.Timeout = CEAgilentEXA.TimeoutUnset
        ///                
        /// 
        ///        
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Syntax 0 is the command form. Its timeout does not affect the query.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// 
        ///        The user can specify  select  a fixed trigger timeout or the channel-based “Auto” timeout according 
        ///        to the measurement zoom  factor. Use  the Timeout  property to select  a fixed or automatically 
        ///        calculated query timeout.  To set up the value Use CommandTimeout property or QueryTimeout property 
        ///        accordingly.
        /// 
        ///            To enable an “Auto” query timeout value, use the following command to setup 
        ///            MyTestStand.AppServer.CommandExpert.Timeout = CEAgilentEXA.TimeoutUnset
        ///            
        /// 
        ///        
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Syntax 1 is the query form used by Query.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Sets the polarity to be used when searching for glitches.
        /// </summary>
        /// <param name="polarity"><p>Choose from POSitive | NEGative | EITHer.</p></param>
        public virtual void Command(string polarity) {
            // The polarity keyword is sent as given, without checking it against the listed
            // choices.
            object[] _args = new object[] {
                    polarity};
            _behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// Queries the polarity to be used when searching for glitches.
        /// </summary>
        /// <param name="polarity"><p>Returned values can be:POS, NEG, EITH.</p></param>
        public virtual void Query(out string polarity) {
            object[] _args = new object[] {
                    };
            object[] _ret = _behavior.Invoke(1, _args);
            // The cast throws InvalidCastException if the result is not a string. The short forms
            // such as POS come back as sent by the instrument.
            polarity = ((string)(_ret[0]));
        }
    }
}
