namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.TDLY.ARM.SOURce {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    
    
    /// <summary>
    /// Wraps TRIGger:ADVanced:DELay:TDLY:ARM:SOURce. Syntax 0 is the command and syntax 1 the
    /// query, matching the Invoke indexes below.
    /// </summary>
    public class SOURceClass {
        
        private IBehavior _behavior;
        
        internal SOURceClass(ISource rh) {
            // A NullReferenceException during lookup is swallowed and leaves _behavior null. The
            // failure then shows up as a NullReferenceException on the first timeout access,
            // Command or Query.
            try {
                _behavior = rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath(@"TRIGger:ADVanced:DELay:TDLY:ARM:SOURce")).Resource;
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
        /// SCPI Syntax:<para>:TRIGger:ADVanced:DELay[:TDLY]:ARM:SOURce %s</para><para>:TRIGger:ADVanced:SEQuence[:B]:ARM:SOURce %s</para>
        /// </summary>
        /// <param name="source">Type: <see cref="string"/>
        /// Sweep or sequence-arm signal to trigger on.This setting is only valid for triggering on external inputs Ext 1 throug Ext 4</param>
        public virtual void Command(string source) {
            object[] @params = new object[] {
                    source};
            // The value is passed through without validation, so the Ext 1 to Ext 4 restriction is
            // not enforced here.
            _behavior.Invoke(0, @params);
        }
        
        /// <summary>
        /// SCPI Syntax:<para>:TRIGger:ADVanced:DELay[:TDLY]:ARM:SOURce?</para><para>:TRIGger:ADVanced:SEQuence[:B]:ARM:SOURce?</para>
        /// </summary>
        /// <param name="source">Type: <see cref="string"/>
        /// Sweep or sequence-arm signal to trigger on.This setting is only valid for triggering on external inputs Ext 1 throug Ext 4</param>
        public virtual void Query(out string source) {
            object[] @params = new object[0];
            // The argument array is empty because the query takes no parameters. data[0] must be a
            // string or the cast below throws.
            object[] data = _behavior.Invoke(1, @params);
            source = ((string)(data[0]));
        }
    }
}
