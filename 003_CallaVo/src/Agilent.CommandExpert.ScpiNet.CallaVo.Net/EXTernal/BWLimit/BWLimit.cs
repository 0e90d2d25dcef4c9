namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.EXTernal.BWLimit {
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using System;
    
    
    /// <summary>
    /// Wraps EXTernal:BWLimit. The doc comments call the value an enum, but it is set through bool,
    /// int or string forms and read back only as bool.
    /// </summary>
    public class BWLimitClass {
        
        private IBehavior _behavior;
        
        /// <summary>
        /// If GetNode throws NullReferenceException, the constructor still returns and _behavior
        /// stays null.
        /// </summary>
        internal BWLimitClass(ISource rh) {
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("EXTernal:BWLimit")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        public virtual int CommandTimeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual int QueryTimeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Sets the external trigger bandwidth limit ON or OFF for
        /// Infiniium oscilloscopes.
        /// 
        /// When the bandwidth limit is ON, the external trigger signal is
        /// effectively passed through a 25 kHz low pass filter.
        /// </summary>
        /// <param name="bwlimit">Enum.</param>
        public virtual void Command(bool bwlimit) {
            // true turns the 25 kHz low-pass limit on, and false turns it off.
            object[] _args = new object[] {
                    bwlimit};
            this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// Sets the external trigger bandwidth limit ON or OFF for
        /// Infiniium oscilloscopes.
        /// 
        /// When the bandwidth limit is ON, the external trigger signal is
        /// effectively passed through a 25 kHz low pass filter.
        /// </summary>
        /// <param name="bwlimit">Enum.</param>
        public virtual void Command(int bwlimit) {
            // The number is forwarded as is; no check limits it to 0 or 1.
            object[] _args = new object[] {
                    bwlimit};
            this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// Sets the external trigger bandwidth limit ON or OFF for
        /// Infiniium oscilloscopes.
        /// 
        /// When the bandwidth limit is ON, the external trigger signal is
        /// effectively passed through a 25 kHz low pass filter.
        /// </summary>
        /// <param name="bwlimit">Enum.</param>
        public virtual void Command(string bwlimit) {
            // The string is forwarded without validation.
            object[] _args = new object[] {
                    bwlimit};
            this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// Reads the external trigger bandwidth limit on Infiniium
        /// oscilloscopes.
        /// 
        /// When the bandwidth limit is ON, the external trigger signal is
        /// effectively passed through a 25 kHz low pass filter.
        /// </summary>
        /// <param name="bwlimit">Enum.</param>
        public virtual void Query(out bool bwlimit) {
            object[] _args = new object[0];
            object[] _ret = this._behavior.Invoke(1, _args);
            // Only a bool reply is accepted. A string or null in slot 0 makes the unboxing throw.
            bwlimit = ((bool)(_ret[0]));
        }
    }
}
