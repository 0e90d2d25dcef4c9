namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.EXTernal.IMPedance {
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using System;
    
    
    /// <summary>
    /// Wraps EXTernal:IMPedance. The impedance is exchanged as a string so that both 50 and 1MEG
    /// can be expressed.
    /// </summary>
    public class IMPedanceClass {
        
        private IBehavior _behavior;
        
        /// <summary>
        /// A NullReferenceException from the lookup is swallowed, and _behavior is left null.
        /// </summary>
        internal IMPedanceClass(ISource rh) {
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("EXTernal:IMPedance")).Resource));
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
        /// Sets the input impedance of the external trigger input for
        /// Infiniium oscilloscopes.
        /// 
        /// &lt;ohms&gt; choices for 1000 X-Series oscilloscopes: [50]
        /// 
        /// &lt;ohms&gt; choices for Infiniium oscilloscopes: [1MEG]
        /// 
        /// &lt;ohms&gt; choices for Infiniium 9000 Series oscilloscopes: [50|1MEG]
        /// </summary>
        /// <param name="value">Enum.</param>
        public virtual void Command(string value) {
            // Valid choices depend on the model: 50, 1MEG, or both, per the summary. The string is
            // forwarded without checking it against them.
            object[] _args = new object[] {
                    value};
            this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// Returns the external trigger input impedance setting on Infiniium
        /// oscilloscopes.
        /// 
        /// &lt;ohms&gt; choices returned for 1000 X-Series oscilloscopes: [50]
        /// 
        /// &lt;ohms&gt; choices returned for Infiniium oscilloscopes: [1MEG]
        /// 
        /// &lt;ohms&gt; choices returned for Infiniium 9000 Series oscilloscopes: [50|1MEG]
        /// </summary>
        /// <param name="impedanceValue">Enum.</param>
        public virtual void Query(out string impedanceValue) {
            object[] _args = new object[0];
            object[] _ret = this._behavior.Invoke(1, _args);
            // The cast yields null for a null slot and throws InvalidCastException for a
            // non-string reply.
            impedanceValue = ((string)(_ret[0]));
        }
    }
}
