namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.DISPlay.PERSistence {
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using System;
    
    
    /// <summary>
    /// Wraps DISPlay:PERSistence. The value is exchanged as a string so that both the INF keyword
    /// and timed settings fit one parameter.
    /// </summary>
    public class PERSistenceClass {
        
        private IBehavior _behavior;
        
        internal PERSistenceClass(ISource rh) {
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("DISPlay:PERSistence")).Resource));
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
        /// Sets display persistence.
        /// 
        /// When pesistence is set to "infinite" (INF) persistence, a
        /// histogram of the trace is built over time.
        /// 
        /// The minimum persistence time is 100ms.
        /// </summary>
        /// <param name="value">Enum.</param>
        public virtual void Command(string value) {
            // The 100 ms minimum from the summary is not enforced here; any string is forwarded as
            // is.
            object[] _args = new object[] {
                    value};
            this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// Reads display persistence.
        /// 
        /// When pesistence is set to "infinite" (INF) persistence, a
        /// histogram of the trace is built over time.
        /// 
        /// The minimum persistence time is 100ms.
        /// </summary>
        /// <param name="value">Enum.</param>
        public virtual void Query(out string value) {
            object[] _args = new object[0];
            object[] _ret = this._behavior.Invoke(1, _args);
            // The cast yields null for a null slot and throws for any non-string reply.
            value = ((string)(_ret[0]));
        }
    }
}
