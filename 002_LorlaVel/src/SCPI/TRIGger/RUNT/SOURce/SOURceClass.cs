/*
 * Binds the SCPI node TRIGger:RUNT:SOURce, which is fetched once when the object is built, and
 * forwards a source name to it. Command invokes syntax 0 with one string, and Query invokes syntax
 * 1 with no arguments and returns the first result. The two timeout properties adjust those same
 * syntax descriptions.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.RUNT.SOURce {
    using System;
    using Keysight.CommandExpert;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Keysight.CommandExpert.DataModel;
    
    
    public class SOURceClass {
        
        private IBehavior _behavior;
        
        internal SOURceClass(ISource rh) {
            try {
                // If GetNode returns null, the NullReferenceException is swallowed and _behavior
                // stays null. The error then appears at the first timeout access or Invoke rather
                // than here.
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("TRIGger:RUNT:SOURce", null)).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        public virtual int CommandTimeout {
            get {
                // Syntaxes is indexed by position: 0 is the set form and 1 is the query form. The
                // cast assumes an SCPI description.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Specifies the trigger source for the Runt trigger.
        /// </summary>
        public virtual void Command(string source) {
            object[] arguments = new object[] {
                    source};
            // The source string is passed unvalidated, and acceptance is left to the behavior.
            _behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Specifies the trigger source for the Runt trigger.
        /// </summary>
        public virtual void Query(out string source) {
            object[] arguments = new object[0];
            object[] results = _behavior.Invoke(1, arguments);
            // Only results[0] is read. A null stays null, and a non-string throws
            // InvalidCastException.
            source = ((string)(results[0]));
        }
    }
}
