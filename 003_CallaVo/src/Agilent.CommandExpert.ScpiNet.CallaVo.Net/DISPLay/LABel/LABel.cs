namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.DISPlay.LABel {
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using System;
    
    
    /// <summary>
    /// Wraps DISPlay:LABel. Three Command forms (bool, int, string) all feed syntax 0; Query reads
    /// it back as bool only.
    /// </summary>
    public class LABelClass {
        
        private IBehavior _behavior;
        
        /// <summary>
        /// If lookup throws NullReferenceException, the object still exists with _behavior null.
        /// </summary>
        internal LABelClass(ISource rh) {
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("DISPlay:LABel")).Resource));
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
        /// Sets the ON/OFF state of the labels tag.
        /// 
        /// If ON or 1 is received, labels are enabled and tag is turned ON.If OFF or 0 is received, labels are disabled and tag is turned OFF.
        /// </summary>
        /// <param name="value">Boolean.</param>
        public virtual void Command(bool value) {
            object[] _args = new object[] {
                    value};
            this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// Sets the ON/OFF state of the labels tag.
        /// 
        /// If ON or 1 is received, labels are enabled and tag is turned ON.If OFF or 0 is received, labels are disabled and tag is turned OFF.
        /// </summary>
        /// <param name="value">Boolean.</param>
        public virtual void Command(int value) {
            // Per the summary, 1 enables labels and 0 disables them. Other numbers are forwarded
            // unchecked.
            object[] _args = new object[] {
                    value};
            this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// Sets the ON/OFF state of the labels tag.
        /// 
        /// If ON or 1 is received, labels are enabled and tag is turned ON.If OFF or 0 is received, labels are disabled and tag is turned OFF.
        /// </summary>
        /// <param name="value">Boolean.</param>
        public virtual void Command(string value) {
            // Meant for the text forms ON and OFF; the string is sent without validation.
            object[] _args = new object[] {
                    value};
            this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// Reads ON/OFF state of the labels.
        /// </summary>
        /// <param name="value">Boolean.</param>
        public virtual void Query(out bool value) {
            object[] _args = new object[0];
            object[] _ret = this._behavior.Invoke(1, _args);
            // Unboxing throws if slot 0 is null or not a bool.
            value = ((bool)(_ret[0]));
        }
    }
}
