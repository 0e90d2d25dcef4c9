namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.TDLY.TRIGger.SLOPe {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    
    
    /// <summary>
    /// Wraps TRIGger:ADVanced:DELay:TDLY:TRIGger:SLOPe, which is a different node from the ARM
    /// slope class of the same name. Syntax 0 sets the value and syntax 1 queries it.
    /// </summary>
    public class SLOPeClass {
        
        private IBehavior _behavior;
        
        internal SLOPeClass(ISource rh) {
            // A NullReferenceException from the lookup leaves _behavior null, and the first use of
            // any member then throws.
            try {
                _behavior = rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath(@"TRIGger:ADVanced:DELay:TDLY:TRIGger:SLOPe")).Resource;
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
        /// SCPI Syntax:<para>:TRIGger:ADVanced:DELay[:TDLY]:TRIGger:SLOPe POSitive|NEGative</para><para>:TRIGger:ADVanced:SEQuence[:B]:TRIGger:SLOPe POSitive|NEGative</para>
        /// </summary>
        /// <param name="slope">Type: <see cref="string"/>
        /// No Description; Valid parameters are: POSITIVE NEGATIVE, POS NEG</param>
        public virtual void Command(string slope) {
            object[] @params = new object[] {
                    slope};
            // The doc lists POS and NEG as short forms alongside POSITIVE and NEGATIVE. Nothing is
            // checked here, and the string is sent as given.
            _behavior.Invoke(0, @params);
        }
        
        /// <summary>
        /// SCPI Syntax:<para>:TRIGger:ADVanced:DELay[:TDLY]:TRIGger:SLOPe?</para><para>:TRIGger:ADVanced:SEQuence[:B]:TRIGger:SLOPe?</para>
        /// </summary>
        /// <param name="slope">Type: <see cref="string"/>
        /// No Description; Valid parameters are: POSITIVE NEGATIVE</param>
        public virtual void Query(out string slope) {
            object[] @params = new object[0];
            object[] data = _behavior.Invoke(1, @params);
            // The reply is cast to string, so anything else in data[0] throws
            // InvalidCastException.
            slope = ((string)(data[0]));
        }
    }
}
