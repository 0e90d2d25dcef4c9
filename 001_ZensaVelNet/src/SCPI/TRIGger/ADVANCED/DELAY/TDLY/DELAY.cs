namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.TDLY.DELay {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.DataModel;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    
    
    /// <summary>
    /// Wraps TRIGger:ADVanced:DELay:TDLY:DELay. All three Command overloads use syntax 0 with one
    /// argument. They differ only in what fills that slot: a bare double, a double with a unit, or
    /// a keyword string.
    /// </summary>
    public class DELayClass {
        
        private IBehavior _behavior;
        
        internal DELayClass(ISource rh) {
            // If lookup fails with NullReferenceException, the error is swallowed and _behavior
            // stays null. Every member then throws on use.
            try {
                _behavior = rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath(@"TRIGger:ADVanced:DELay:TDLY:DELay")).Resource;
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
        /// SCPI Syntax:<para>:TRIGger:ADVanced:DELay[:TDLY]:DELay %f, MINimum|DEFault|MAXimum</para>
        /// </summary>
        /// <param name="delay">Type: <see cref="double"/>
        /// No Description</param>
        public virtual void Command(double delay) {
            object[] @params = new object[] {
                    delay};
            _behavior.Invoke(0, @params);
        }
        
        /// <summary>
        /// SCPI Syntax:<para>:TRIGger:ADVanced:DELay[:TDLY]:DELay %f, MINimum|DEFault|MAXimum</para>
        /// </summary>
        /// <param name="delay">Type: <see cref="double"/>
        /// No Description</param>
        /// <param name="delayUnits">Type: <see cref="string"/>
        /// Units for parameter 'delay'; Valid units are: s </param>
        public virtual void Command(double delay, string delayUnits) {
            // UnitaryValue pairs the number with its unit, e.g. (0.5, "s") for half a second. The
            // only unit listed is s.
            object[] @params = new object[] {
                    new UnitaryValue(delay, delayUnits)};
            _behavior.Invoke(0, @params);
        }
        
        /// <summary>
        /// SCPI Syntax:<para>:TRIGger:ADVanced:DELay[:TDLY]:DELay %f, MINimum|DEFault|MAXimum</para>
        /// </summary>
        /// <param name="delay">Type: <see cref="string"/>
        /// No Description</param>
        public virtual void Command(string delay) {
            // For the MINimum, DEFault or MAXimum keywords in place of a number.
            object[] @params = new object[] {
                    delay};
            _behavior.Invoke(0, @params);
        }
        
        /// <summary>
        /// SCPI Syntax:<para>:TRIGger:ADVanced:DELay[:TDLY]:DELay?</para>
        /// </summary>
        /// <param name="delay">Type: <see cref="double"/>
        /// No Description</param>
        public virtual void Query(out double delay) {
            object[] @params = new object[0];
            object[] data = _behavior.Invoke(1, @params);
            // This is an unboxing cast, so it succeeds only if data[0] is a boxed double. A boxed
            // float, int or string throws InvalidCastException.
            delay = ((double)(data[0]));
        }
    }
}
