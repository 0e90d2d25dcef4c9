/*
 * Drives the TRIGger:I2S:RWIDth node with an integer. Command sends a value through syntax 0 and
 * Query reads one back through syntax 1, both through the behavior resolved once in the
 * constructor. The two timeout properties reach the SCPI descriptions of those same slots.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.I2S.RWIDth {
    using System;
    
    
    #pragma warning disable 1591
    
    public class RWIDthClass {
        
        private global::Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Asks the source for the node at this path under the "SCPI" key and keeps its resource as
        /// an IBehavior.
        /// </summary>
        internal RWIDthClass(global::Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            global::Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath HPath = null;
            global::Keysight.CommandExpert.InstrumentAbstraction.IResource resource = null;
            HPath = new global::Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:I2S:RWIDth");
            // A NullReferenceException in the lookup is caught, which leaves _behavior null, so
            // every member later throws when used.
            try {
                resource = rh.GetNode("SCPI", HPath).Resource;
                _behavior = ((global::Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        public virtual int CommandTimeout {
            get {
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
        /// Setter for command ":TRIGger:I2S:RWIDth &lt;receiver&gt;".
        /// </summary>
        /// <param name="receiver">A value of type int corresponding to
        ///         command parameter &lt;receiver&gt;.</param>
        public virtual void Command(int receiver) {
            // The int is boxed into a one-element array. For example, Command(24) invokes syntax 0
            // with { 24 }.
            object[] _params = new object[1];
            _params[0] = ((object)(receiver));
            _behavior.Invoke(0, _params);
        }
        
        /// <summary>
        /// Getter for query ":TRIGger:I2S:RWIDth?".
        /// </summary>
        /// <param name="receiver">A value of type int corresponding to query
        ///         return value &lt;receiver&gt;.</param>
        public virtual void Query(out int receiver) {
            object[] _params = new object[0];
            global::System.Array _returns = _behavior.Invoke(1, _params);
            // Unboxing to int requires the first element of the reply to be exactly a boxed int. A
            // boxed long or a string throws InvalidCastException.
            receiver = ((int)(_returns.GetValue(0)));
        }
    }
    #pragma warning restore 1591
}
