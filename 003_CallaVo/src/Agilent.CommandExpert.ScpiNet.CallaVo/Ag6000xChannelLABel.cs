namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.LABel {
    
    
    /// <summary>
    /// CHANNEL_LABEL
    /// </summary>
    public class LABelClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal LABelClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // A failed lookup is swallowed; _behavior stays null, so every member below throws
            // NullReferenceException.
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("CHANnel:LABel")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Gets a value for the I/O write timeout in milliseconds when using CHANnelLABel.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Syntax 0 is the command form, the one Command invokes with index 0.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Gets a value for the response timeout in milliseconds when using CHANnelLABel.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Syntax 1 is the query form, the one Query invokes with index 1; each has its own
                // timeout.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Write the waveform label for the selected channel.
        /// 
        ///     This command applies a label to the channel. This label is not affected by the :CHAN:LAB:XPOS? and :CHAN:LAB:YPOS? commands. This command applies a label
        ///     to the channel comparable to a label that is turned on and named using the front-panel Channel Label menus. Refer to the Front-Panel Reference In Help
        ///     for more information on using Labels.
        /// </summary>
        /// <param name="CHANnel_n_"> A value used for command header (6 to 184)</param>
        /// <param name="string"> Dataparameters for Command Headers</param>
        public virtual void Command(uint CHANnel_n_, string @string) {
            // The channel number goes first as the header value, then the label.
            object[] inArray = new object[2];
            inArray[0] = CHANnel_n_;
            inArray[1] = @string;
            this._behavior.Invoke(0, inArray);
        }
        
        /// <summary>
        /// Write the waveform label for the selected channel.
        /// 
        ///     This command applies a label to the channel. This label is not affected by the :CHAN:LAB:XPOS? and :CHAN:LAB:YPOS? commands. This command applies a label
        ///     to the channel comparable to a label that is turned on and named using the front-panel Channel Label menus. Refer to the Front-Panel Reference In Help
        ///     for more information on using Labels.
        /// </summary>
        /// <param name="CHANnel_n_"> A value used for command header (6 to 184)</param>
        /// <param name="string"> Dataparameters for Command Headers</param>
        public virtual void Command(int CHANnel_n_, string @string) {
            object[] inArray = new object[2];
            inArray[0] = CHANnel_n_;
            inArray[1] = @string;
            this._behavior.Invoke(0, inArray);
        }
        
        /// <summary>
        /// Get the waveform label for the selected channel.
        /// Available in all models.
        /// 
        ///     Reads back the waveform label for the selected channel.
        /// </summary>
        /// <param name="CHANnel_n_"> A value used for command header (6 to 184)</param>
        /// <param name="string"> Returned response parameters</param>
        public virtual void Query(uint CHANnel_n_, out string @string) {
            object[] inArray = new object[1];
            inArray[0] = CHANnel_n_;
            // Only the channel number is sent.
            object[] exArray = this._behavior.Invoke(1, inArray);
            // The string cast returns null for a null element and throws InvalidCastException for
            // any non-string.
            @string = ((string)(exArray[0]));
        }
        
        /// <summary>
        /// Get the waveform label for the selected channel.
        /// Available in all models.
        /// 
        ///     Reads back the waveform label for the selected channel.
        /// </summary>
        /// <param name="CHANnel_n_"> A value used for command header (6 to 184)</param>
        /// <param name="string"> Returned response parameters</param>
        public virtual void Query(int CHANnel_n_, out string @string) {
            object[] inArray = new object[1];
            inArray[0] = CHANnel_n_;
            object[] exArray = this._behavior.Invoke(1, inArray);
            @string = ((string)(exArray[0]));
        }
    }
}
