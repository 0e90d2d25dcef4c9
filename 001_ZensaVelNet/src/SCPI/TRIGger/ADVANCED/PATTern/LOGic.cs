namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.PATTern.LOGic {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    
    
    /// <summary>
    /// Wraps TRIGger:ADVanced:PATTern:LOGic, which has three syntaxes: two command forms at indexes
    /// 0 and 1, and a query at index 2. Each numbered timeout and method is tied to the syntax at
    /// the same position, so Command1Timeout governs only Command1.
    /// </summary>
    public class LOGicClass {
        
        private IBehavior _behavior;
        
        internal LOGicClass(ISource rh) {
            // A NullReferenceException from the lookup is swallowed. _behavior stays null and
            // every member then throws.
            try {
                _behavior = rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath(@"TRIGger:ADVanced:PATTern:LOGic")).Resource;
            }
            catch (System.NullReferenceException) {
            }
        }
        
        /// <summary>
        /// Gets or sets the timeout, in milliseconds, for commands defined by command syntax.
        /// </summary>
        /// 
        /// <value>Time, in milliseconds, to wait before a command(s) times out.</value>
        public virtual int Command1Timeout {
            get {
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the timeout, in milliseconds, for commands defined by command syntax.
        /// </summary>
        /// 
        /// <value>Time, in milliseconds, to wait before a command(s) times out.</value>
        public virtual int Command2Timeout {
            get {
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the timeout, in milliseconds, for queries defined by query syntax.
        /// </summary>
        /// 
        /// <value>Time, in milliseconds, to wait before a query(s) times out.</value>
        public virtual int Query3Timeout {
            get {
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[2])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[2])).Timeout = value;
            }
        }
        
        /// <summary>
        /// SCPI Syntax:<para>:TRIGger:ADVanced:PATTern:LOGic (@%s),AND|OR</para>
        /// </summary>
        /// <param name="str">Type: <see cref="string"/>
        /// No Description</param>
        /// <param name="logic">Type: <see cref="string"/>
        /// No Description</param>
        public virtual void Command1(string str, string logic) {
            object[] @params = new object[] {
                    str,
                    logic};
            // Uses the first syntax. Its syntax line wraps str in (@ ), so str should carry only
            // the list itself.
            _behavior.Invoke(0, @params);
        }
        
        /// <summary>
        /// SCPI Syntax:<para>:TRIGger:ADVanced:PATTern:LOGic %s,AND|OR</para>
        /// </summary>
        /// <param name="channel_list">Type: <see cref="string"/>
        /// Defines the pattern triggering channel list.Use CHANnelX;Y (ex.:CHANnel1;3) without brackets</param>
        /// <param name="logic">Type: <see cref="string"/>
        /// Defines the pattern logical combination of list of channels.Valid logic are AND/OR </param>
        public virtual void Command2(string channel_list, string logic) {
            object[] @params = new object[] {
                    channel_list,
                    logic};
            // Uses the second syntax, which sends the channel list without brackets, e.g.
            // CHANnel1;3 as the doc shows.
            _behavior.Invoke(1, @params);
        }
        
        /// <summary>
        /// SCPI Syntax:<para>:TRIGger:ADVanced:PATTern:LOGic? %s</para>
        /// </summary>
        /// <param name="str">Type: <see cref="string"/>
        /// Query the modifier's logical state (per value channel list), i.e.the logical combination of individual channels in the channel list.Use CHANnelX;Y (ex.:CHANnel1;3) without brackets</param>
        /// <param name="logic">Type: <see cref="string"/>
        /// No Description</param>
        public virtual void Query3(string str, out string logic) {
            object[] @params = new object[] {
                    str};
            // Index 2 is the query. str is sent as its one argument, and the first reply element
            // must be a string.
            object[] data = _behavior.Invoke(2, @params);
            logic = ((string)(data[0]));
        }
    }
}
