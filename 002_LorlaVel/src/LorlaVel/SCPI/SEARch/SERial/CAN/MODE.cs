/*
 * Gives access to the SEARch:SERial:CAN:MODE setting through one behavior resolved from the source
 * at construction. Command passes a keyword from the summary's list (SOF, ID, DATA or EOF) to
 * invocation 0, and Query retrieves the current one from invocation 1. CommandTimeout and
 * QueryTimeout adjust the Timeout on syntax descriptions 0 and 1. Its namespace keeps it apart
 * from the other MODEClass types under SEARch.
 */
#pragma warning disable 1591

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.CAN.MODE {
    
    
    /// <summary>
    /// The SCPI MODE interface. 
    ///<para>Key:  SEARch:SERial:CAN:MODE</para>
    ///</summary>
    public class MODEClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal MODEClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // A NullReferenceException thrown during the lookup is swallowed, leaving
                // _behavior null for the members below.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SEARch:SERial:CAN:MODE")).Resource));
            }
            catch (System.NullReferenceException) {
            }
        }
        
        /// <summary>
        /// The command timeout in milliseconds
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // The getter assumes the description behind Syntaxes[0] implements
                // IScpiBehaviorDescription; if it does not, the cast throws InvalidCastException.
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
        /// Actual Command is':SEARch:SERial:CAN:MODE {SOF|ID|DATA|EOF}'
        /// </summary>
        public virtual void Command(string value) {
            // One-element array: the mode keyword is the sole argument and is not validated here.
            object[] arguments = new object[] {
                    value};
            this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// No documentation available.
        /// Actual Query is ':SEARch:SERial:CAN:MODE?'
        /// </summary>
        public virtual void Query(out string value) {
            object[] arguments = new object[0];
            object[] result = this._behavior.Invoke(1, arguments);
            // The out value is the raw first element of the result, cast to string with no
            // trimming or case change.
            value = ((string)(result[0]));
        }
    }
}
#pragma warning restore 1591
