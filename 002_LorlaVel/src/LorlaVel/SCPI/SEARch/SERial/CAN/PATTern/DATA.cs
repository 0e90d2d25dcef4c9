/*
 * Combines a leaf and a branch: it carries its own behavior for the SEARch:SERial:CAN:PATTern:DATA
 * pattern string and also owns the LENGth handler one level down. The constructor first resolves
 * its own node, then builds LENGth from the same source. Command and Query forward the string
 * through invocations 0 and 1, and the timeout properties reach syntax descriptions 0 and 1.
 * LENGth does its own lookup, separate from this object's behavior.
 */
#pragma warning disable 1591

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.CAN.PATTern.DATA {
    
    
    /// <summary>
    /// The SCPI DATA sub-system.  
    ///<para>Key:  SEARch:SERial:CAN:PATTern:DATA</para>
    ///</summary>
    public class DATAClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.CAN.PATTern.DATA.LENGth.LENGthClass _LENGthField;
        
        internal DATAClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SEARch:SERial:CAN:PATTern:DATA")).Resource));
            }
            catch (System.NullReferenceException) {
            }
            // Sits outside the try block, so LENGth is created even when the lookup above threw
            // and _behavior is null.
            this._LENGthField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.CAN.PATTern.DATA.LENGth.LENGthClass(rh);
        }
        
        /// <summary>
        /// The command timeout in milliseconds
        /// </summary>
        public virtual int CommandTimeout {
            get {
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
                // Reads Syntaxes[1], the query syntax used by Invoke(1) in Query.
                Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription syntax = ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1]));
                return syntax.Timeout;
            }
            set {
                Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription syntax = ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1]));
                syntax.Timeout = value;
            }
        }
        
        /// <summary>
        /// The SCPI LENGth interface. 
        ///<para>Key:  SEARch:SERial:CAN:PATTern:DATA:LENGth</para>
        ///</summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.CAN.PATTern.DATA.LENGth.LENGthClass LENGth {
            // Returns the LENGth child created in the constructor, not a new one per read.
            get {
                return this._LENGthField;
            }
        }
        
        /// <summary>
        /// Actual Command is':SEARch:SERial:CAN:PATTern:DATA {&lt;string&gt;}'
        /// </summary>
        public virtual void Command(string @string) {
            // @string is the C# escape for a parameter named string; the pattern text is passed
            // through unchanged as the single argument.
            object[] arguments = new object[] {
                    @string};
            this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Actual Query is ':SEARch:SERial:CAN:PATTern:DATA?'
        /// </summary>
        public virtual void Query(out string @string) {
            object[] arguments = new object[0];
            object[] result = this._behavior.Invoke(1, arguments);
            // A null first element gives a null @string, and a non-string element throws
            // InvalidCastException.
            @string = ((string)(result[0]));
        }
    }
}
#pragma warning restore 1591
