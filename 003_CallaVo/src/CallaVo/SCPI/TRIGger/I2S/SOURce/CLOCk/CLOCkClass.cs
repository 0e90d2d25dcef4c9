/*
 * Wraps TRIGger:I2S:SOURce:CLOCk so the source can be set or read as a string. The constructor
 * resolves the node once into _behavior. Command then invokes syntax 0 and Query invokes syntax 1,
 * while CommandTimeout and QueryTimeout read or write the Timeout on the SCPI descriptions at
 * those same positions.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.I2S.SOURce.CLOCk {
    using System;
    
    
    #pragma warning disable 1591
    
    public class CLOCkClass {
        
        /// <summary>
        /// Stays null unless the constructor's lookup succeeds, and every other member dereferences
        /// it without a check.
        /// </summary>
        private global::Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal CLOCkClass(global::Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            global::Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath HPath = null;
            global::Keysight.CommandExpert.InstrumentAbstraction.IResource resource = null;
            HPath = new global::Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:I2S:SOURce:CLOCk");
            // Only NullReferenceException is caught here. An InvalidCastException from a resource
            // that is not an IBehavior still reaches the caller.
            try {
                resource = rh.GetNode("SCPI", HPath).Resource;
                _behavior = ((global::Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        public virtual int CommandTimeout {
            get {
                // Syntaxes[0] must be an IScpiBehaviorDescription, or the cast throws.
                return ((global::Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((global::Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual int QueryTimeout {
            get {
                return ((global::Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((global::Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Setter for command ":TRIGger:I2S:SOURce:CLOCk &lt;source&gt;".
        /// </summary>
        /// <param name="source">A value of type string corresponding to
        ///         command parameter &lt;source&gt;.</param>
        public virtual void Command(string source) {
            object[] _params = new object[1];
            _params[0] = ((object)(source));
            // Passes the source string as the single argument of syntax 0.
            _behavior.Invoke(0, _params);
        }
        
        /// <summary>
        /// Getter for query ":TRIGger:I2S:SOURce:CLOCk?".
        /// </summary>
        /// <param name="source">A value of type string corresponding to query
        ///         return value &lt;source&gt;.</param>
        public virtual void Query(out string source) {
            object[] _params = new object[0];
            global::System.Array _returns = _behavior.Invoke(1, _params);
            // A null first element gives a null source, and a non-string element throws.
            source = ((string)(_returns.GetValue(0)));
        }
    }
    #pragma warning restore 1591
}
