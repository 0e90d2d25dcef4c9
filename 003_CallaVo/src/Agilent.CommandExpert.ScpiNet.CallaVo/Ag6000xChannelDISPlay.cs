namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.DISPlay {
    
    
    /// <summary>
    /// CHANNEL_DISPLAY
    /// </summary>
    public class DISPlayClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal DISPlayClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // A failed lookup is swallowed; _behavior stays null and each member below throws
            // NullReferenceException when called.
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("CHANnel:DISPlay")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Gets a value for the I/O write timeout in milliseconds when using CHANnelDISPlay.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Syntax 0 is the command form used by every Command overload (Invoke index 0).
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Gets a value for the response timeout in milliseconds when using CHANnelDISPlay.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Syntax 1 is the query form used by both Query overloads (Invoke index 1), with
                // its own timeout.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Enable or disable the display of channel waveforms.
        /// </summary>
        /// <param name="CHANnel_n_"> A value used for command header (6 to 184)</param>
        /// <param name="display_value"> Dataparameters for Command Headers</param>
        public virtual void Command(uint CHANnel_n_, bool display_value) {
            // The channel number must come first, as the header value, followed by the display
            // setting.
            object[] inArray = new object[2];
            inArray[0] = CHANnel_n_;
            inArray[1] = display_value;
            this._behavior.Invoke(0, inArray);
        }
        
        /// <summary>
        /// Enable or disable the display of channel waveforms.
        /// </summary>
        /// <param name="CHANnel_n_"> A value used for command header (6 to 184)</param>
        /// <param name="display_value"> Dataparameters for Command Headers</param>
        public virtual void Command(uint CHANnel_n_, int display_value) {
            // The setting goes out as a number rather than a bool; any conversion is left to the
            // behavior.
            object[] inArray = new object[2];
            inArray[0] = CHANnel_n_;
            inArray[1] = display_value;
            this._behavior.Invoke(0, inArray);
        }
        
        /// <summary>
        /// Enable or disable the display of channel waveforms.
        /// </summary>
        /// <param name="CHANnel_n_"> A value used for command header (6 to 184)</param>
        /// <param name="display_value"> Dataparameters for Command Headers</param>
        public virtual void Command(uint CHANnel_n_, string display_value) {
            // The text is passed unchanged, null included.
            object[] inArray = new object[2];
            inArray[0] = CHANnel_n_;
            inArray[1] = display_value;
            this._behavior.Invoke(0, inArray);
        }
        
        /// <summary>
        /// Enable or disable the display of channel waveforms.
        /// </summary>
        /// <param name="CHANnel_n_"> A value used for command header (6 to 184)</param>
        /// <param name="display_value"> Dataparameters for Command Headers</param>
        public virtual void Command(int CHANnel_n_, bool display_value) {
            object[] inArray = new object[2];
            inArray[0] = CHANnel_n_;
            inArray[1] = display_value;
            this._behavior.Invoke(0, inArray);
        }
        
        /// <summary>
        /// Enable or disable the display of channel waveforms.
        /// </summary>
        /// <param name="CHANnel_n_"> A value used for command header (6 to 184)</param>
        /// <param name="display_value"> Dataparameters for Command Headers</param>
        public virtual void Command(int CHANnel_n_, int display_value) {
            object[] inArray = new object[2];
            inArray[0] = CHANnel_n_;
            inArray[1] = display_value;
            this._behavior.Invoke(0, inArray);
        }
        
        /// <summary>
        /// Enable or disable the display of channel waveforms.
        /// </summary>
        /// <param name="CHANnel_n_"> A value used for command header (6 to 184)</param>
        /// <param name="display_value"> Dataparameters for Command Headers</param>
        public virtual void Command(int CHANnel_n_, string display_value) {
            object[] inArray = new object[2];
            inArray[0] = CHANnel_n_;
            inArray[1] = display_value;
            this._behavior.Invoke(0, inArray);
        }
        
        /// <summary>
        /// Query whether or not the display of channel waveforms is enabled.
        /// Available in all models.
        /// </summary>
        /// <param name="CHANnel_n_"> A value used for command header (6 to 184)</param>
        /// <param name="display_value"> Returned response parameters</param>
        public virtual void Query(uint CHANnel_n_, out bool display_value) {
            // The query sends only the channel number.
            object[] inArray = new object[1];
            inArray[0] = CHANnel_n_;
            object[] exArray = this._behavior.Invoke(1, inArray);
            // Unboxing needs a boxed bool; another type throws InvalidCastException and null
            // throws NullReferenceException.
            display_value = ((bool)(exArray[0]));
        }
        
        /// <summary>
        /// Query whether or not the display of channel waveforms is enabled.
        /// Available in all models.
        /// </summary>
        /// <param name="CHANnel_n_"> A value used for command header (6 to 184)</param>
        /// <param name="display_value"> Returned response parameters</param>
        public virtual void Query(int CHANnel_n_, out bool display_value) {
            object[] inArray = new object[1];
            inArray[0] = CHANnel_n_;
            object[] exArray = this._behavior.Invoke(1, inArray);
            display_value = ((bool)(exArray[0]));
        }
    }
}
