namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.MODE {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    
    
    /// <summary>
    /// Wraps TRIGger:ADVanced:MODE, which chooses between DELay, PATTern and SEQuence. Syntax 0 is
    /// the command and syntax 1 the query.
    /// </summary>
    public class MODEClass {
        
        private IBehavior _behavior;
        
        internal MODEClass(ISource rh) {
            // A NullReferenceException during lookup is swallowed, so _behavior can be null and
            // every member then throws.
            try {
                _behavior = rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath(@"TRIGger:ADVanced:MODE")).Resource;
            }
            catch (System.NullReferenceException) {
            }
        }
        
        /// <summary>
        /// Gets or sets the timeout, in milliseconds, for commands defined by command syntax.
        /// </summary>
        /// 
        /// <value>Time, in milliseconds, to wait before a command(s) times out.</value>
        public virtual int CommandTimeout {
            get {
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the timeout, in milliseconds, for queries defined by query syntax.
        /// </summary>
        /// 
        /// <value>Time, in milliseconds, to wait before a query(s) times out.</value>
        public virtual int QueryTimeout {
            get {
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// SCPI Syntax:<para>:TRIGger:ADVanced:MODE DELay|PATTern|SEQuence</para>
        /// </summary>
        /// <param name="advanced_trigger_mode">Type: <see cref="string"/>
        /// Valid advanced trigger modes are: Delay,Pattern,or Sequence </param>
        public virtual void Command(string advanced_trigger_mode) {
            object[] @params = new object[] {
                    advanced_trigger_mode};
            // The mode string is sent without validation, so a value outside the three listed
            // modes still reaches Invoke.
            _behavior.Invoke(0, @params);
        }
        
        /// <summary>
        /// SCPI Syntax:<para>:TRIGger:ADVanced:MODE?</para>
        /// </summary>
        /// <param name="advanced_trigger_mode">Type: <see cref="string"/>
        /// Valid advanced trigger modes are: Delay,Pattern,or Sequence </param>
        public virtual void Query(out string advanced_trigger_mode) {
            object[] @params = new object[0];
            object[] data = _behavior.Invoke(1, @params);
            // Throws InvalidCastException if the first reply element is not a string.
            advanced_trigger_mode = ((string)(data[0]));
        }
    }
}
