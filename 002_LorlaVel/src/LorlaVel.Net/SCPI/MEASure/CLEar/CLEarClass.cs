/*
 * Wraps the "MEASure:CLEar" node as a command with no arguments, in the same shape as ALLClass.
 * The constructor resolves the behavior once, CommandTimeout reads or writes the timeout of syntax
 * 0, and Command invokes syntax 0 with an empty argument array.
 */
using System;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.CLEar {
    // If expanded it represents the scpi command tree.
    public class CLEarClass {
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// A NullReferenceException during lookup is swallowed, so _behavior may stay null and
        /// later access to CommandTimeout or Command throws instead.
        /// </summary>
        internal CLEarClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:CLEar")).Resource));
            }
            catch (NullReferenceException ) {
            }
        }
        
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        /// <summary>Clears the measurement display.</summary>
        public virtual void Command() {
            object[] invokeParams = new object[0];
            this._behavior.Invoke(0, invokeParams);
        }
    }
}
