/*
 * Wraps the SCPI node RUN as a single command with no parameters: Command invokes syntax 0, and
 * CommandTimeout reads or writes the timeout on that syntax's description.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.RUN {
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using System;
    using Agilent.CommandExpert;
    public class RUNClass {
        
        private IBehavior _behavior;
        
        internal RUNClass(ISource rh) {
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("RUN")).Resource));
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
        
        public virtual void Command() {
            // An empty array rather than null is passed, so Invoke receives a parameter list with
            // zero entries.
            object[] parameters = new object[0];
            this._behavior.Invoke(0, parameters);
        }
    }
}
