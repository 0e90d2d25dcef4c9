namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.BWLimit {
    
    
    /// <summary>
    /// CHANNEL_BWLIMIT
    /// </summary>
    public class BWLimitClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal BWLimitClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // A failed lookup is swallowed; _behavior stays null and every member below then
            // throws NullReferenceException.
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("CHANnel:BWLimit")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Gets a value for the I/O write timeout in milliseconds when using CHANnelBWLimit.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Syntax 0 is the command form, the one every Command overload invokes with index
                // 0.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Gets a value for the response timeout in milliseconds when using CHANnelBWLimit.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Syntax 1 is the query form, invoked with index 1 by both Query overloads; the
                // two timeouts are kept apart, so setting one leaves the other unchanged.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Specify the bandwidth limit for the channel.
        /// </summary>
        /// <param name="CHANnel_n_"> A value used for command header (6 to 184)</param>
        /// <param name="bwlimit"> Dataparameters for Command Headers</param>
        public virtual void Command(uint CHANnel_n_, bool bwlimit) {
            // Order matters: the channel number goes first as the header value, then the data
            // value.
            object[] inArray = new object[2];
            inArray[0] = CHANnel_n_;
            inArray[1] = bwlimit;
            this._behavior.Invoke(0, inArray);
        }
        
        /// <summary>
        /// Specify the bandwidth limit for the channel.
        /// </summary>
        /// <param name="CHANnel_n_"> A value used for command header (6 to 184)</param>
        /// <param name="bwlimit"> Dataparameters for Command Headers</param>
        public virtual void Command(uint CHANnel_n_, int bwlimit) {
            // The setting is passed as a number rather than a bool; any conversion is left to the
            // behavior.
            object[] inArray = new object[2];
            inArray[0] = CHANnel_n_;
            inArray[1] = bwlimit;
            this._behavior.Invoke(0, inArray);
        }
        
        /// <summary>
        /// Specify the bandwidth limit for the channel.
        /// </summary>
        /// <param name="CHANnel_n_"> A value used for command header (6 to 184)</param>
        /// <param name="bwlimit"> Dataparameters for Command Headers</param>
        public virtual void Command(uint CHANnel_n_, string bwlimit) {
            // The text is passed unchanged, null included.
            object[] inArray = new object[2];
            inArray[0] = CHANnel_n_;
            inArray[1] = bwlimit;
            this._behavior.Invoke(0, inArray);
        }
        
        /// <summary>
        /// Specify the bandwidth limit for the channel.
        /// </summary>
        /// <param name="CHANnel_n_"> A value used for command header (6 to 184)</param>
        /// <param name="bwlimit"> Dataparameters for Command Headers</param>
        public virtual void Command(int CHANnel_n_, bool bwlimit) {
            object[] inArray = new object[2];
            inArray[0] = CHANnel_n_;
            inArray[1] = bwlimit;
            this._behavior.Invoke(0, inArray);
        }
        
        /// <summary>
        /// Specify the bandwidth limit for the channel.
        /// </summary>
        /// <param name="CHANnel_n_"> A value used for command header (6 to 184)</param>
        /// <param name="bwlimit"> Dataparameters for Command Headers</param>
        public virtual void Command(int CHANnel_n_, int bwlimit) {
            object[] inArray = new object[2];
            inArray[0] = CHANnel_n_;
            inArray[1] = bwlimit;
            this._behavior.Invoke(0, inArray);
        }
        
        /// <summary>
        /// Specify the bandwidth limit for the channel.
        /// </summary>
        /// <param name="CHANnel_n_"> A value used for command header (6 to 184)</param>
        /// <param name="bwlimit"> Dataparameters for Command Headers</param>
        public virtual void Command(int CHANnel_n_, string bwlimit) {
            object[] inArray = new object[2];
            inArray[0] = CHANnel_n_;
            inArray[1] = bwlimit;
            this._behavior.Invoke(0, inArray);
        }
        
        /// <summary>
        /// Query the bandwidth limit for the channel.
        /// Available in all models.
        /// </summary>
        /// <param name="CHANnel_n_"> A value used for command header (6 to 184)</param>
        /// <param name="bwlimit"> Returned response parameters</param>
        public virtual void Query(uint CHANnel_n_, out bool bwlimit) {
            // Only the header value is sent; the query carries no data parameter.
            object[] inArray = new object[1];
            inArray[0] = CHANnel_n_;
            object[] exArray = this._behavior.Invoke(1, inArray);
            // Unboxing needs a boxed bool; any other element type throws InvalidCastException, and
            // null throws NullReferenceException.
            bwlimit = ((bool)(exArray[0]));
        }
        
        /// <summary>
        /// Query the bandwidth limit for the channel.
        /// Available in all models.
        /// </summary>
        /// <param name="CHANnel_n_"> A value used for command header (6 to 184)</param>
        /// <param name="bwlimit"> Returned response parameters</param>
        public virtual void Query(int CHANnel_n_, out bool bwlimit) {
            object[] inArray = new object[1];
            inArray[0] = CHANnel_n_;
            object[] exArray = this._behavior.Invoke(1, inArray);
            bwlimit = ((bool)(exArray[0]));
        }
    }
}
