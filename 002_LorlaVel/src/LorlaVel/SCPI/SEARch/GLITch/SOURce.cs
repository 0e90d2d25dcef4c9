#pragma warning disable 1591

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.GLITch.SOURce {
    
    
    /// <summary>
    /// The SCPI SOURce interface. 
    ///<para>Key:  SEARch:GLITch:SOURce</para>
    ///</summary>
    public class SOURceClass {
        
        /// <summary>
        /// Holds null when the node lookup in the constructor threw a NullReferenceException; every
        /// member below dereferences it without a check.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal SOURceClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // If GetNode returns null, reading Resource throws, the catch below swallows the
                // exception, and construction still succeeds with _behavior left null.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SEARch:GLITch:SOURce")).Resource));
            }
            catch (System.NullReferenceException) {
            }
        }
        
        /// <summary>
        /// The command timeout in milliseconds
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Index 0 pairs this timeout with Invoke(0) in Command.
                Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription syntax = ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0]));
                return syntax.Timeout;
            }
            set {
                Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription syntax = ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0]));
                syntax.Timeout = value;
            }
        }
        
        /// <summary>
        /// The query timeout in milliseconds
        /// </summary>
        public virtual int QueryTimeout {
            get {
                Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription syntax = ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1]));
                return syntax.Timeout;
            }
            set {
                Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription syntax = ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1]));
                syntax.Timeout = value;
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// Actual Command is':SEARch:GLITch:SOURce {&lt;source&gt;}'
        /// </summary>
        public virtual void Command(string source) {
            object[] arguments = new object[] {
                    source};
            this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// No documentation available.
        /// Actual Query is ':SEARch:GLITch:SOURce?'
        /// </summary>
        public virtual void Query(out string source) {
            object[] arguments = new object[0];
            object[] result = this._behavior.Invoke(1, arguments);
            // result[0] is cast, not converted: a non-string value throws InvalidCastException,
            // while a null element yields a null source.
            source = ((string)(result[0]));
        }
    }
}
#pragma warning restore 1591
