#pragma warning disable 1591

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.RUNT.SOURce {
    
    
    /// <summary>
    /// The SCPI SOURce interface. 
    ///<para>Key:  SEARch:RUNT:SOURce</para>
    ///</summary>
    public class SOURceClass {
        
        /// <summary>
        /// Null when the SEARch:RUNT:SOURce lookup threw NullReferenceException; all members then
        /// throw on first use.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// This is the only assignment of _behavior, so the node found here serves the whole
        /// lifetime of the object.
        /// </summary>
        internal SOURceClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // Only NullReferenceException is caught; an InvalidCastException from the cast
                // leaves the constructor.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SEARch:RUNT:SOURce")).Resource));
            }
            catch (System.NullReferenceException) {
            }
        }
        
        /// <summary>
        /// The command timeout in milliseconds
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Syntax 0 backs Command, through Invoke(0).
                Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription syntax = ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0]));
                return syntax.Timeout;
            }
            set {
                Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription syntax = ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0]));
                // Setting this changes the shared syntax description, so it holds for every later
                // Command call.
                syntax.Timeout = value;
            }
        }
        
        /// <summary>
        /// The query timeout in milliseconds
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Syntax 1 backs Query, through Invoke(1).
                Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription syntax = ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1]));
                return syntax.Timeout;
            }
            set {
                Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription syntax = ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1]));
                // It holds for every later Query call on this object.
                syntax.Timeout = value;
            }
        }
        
        /// <summary>
        /// Select the source for runt triggering. This applies to Edge and Pulse Width
        /// triggering. Pulse Width triggering is indicated by '`RUNT:QUALifier TIMEout'.
        /// Actual Command is':SEARch:RUNT:SOURce {&lt;source&gt;}'
        /// </summary>
        public virtual void Command(string source) {
            object[] arguments = new object[] {
                    source};
            // The source string is forwarded as is, null included; nothing here checks it.
            this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Select the source for runt triggering. This applies to Edge and Pulse Width
        /// triggering. Pulse Width triggering is indicated by '`RUNT:QUALifier TIMEout'.
        /// Actual Query is ':SEARch:RUNT:SOURce?'
        /// </summary>
        public virtual void Query(out string source) {
            object[] arguments = new object[0];
            // The query form has no parameters.
            object[] result = this._behavior.Invoke(1, arguments);
            // A null result gives null; any other type throws InvalidCastException.
            source = ((string)(result[0]));
        }
    }
}
#pragma warning restore 1591
