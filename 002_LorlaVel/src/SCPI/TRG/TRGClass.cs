using System;
using System.Threading;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.Messages;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRG {
    /// <summary>
    /// Wraps "*TRG". It has only a command, so index 0 is used for both its syntax and Invoke.
    /// </summary>
    public class TRGClass {
        private IBehavior _behavior;

        internal TRGClass(ISource rh) {
            try {
                // A missing node leaves _behavior null after the catch, and later members throw
                // NullReferenceException.
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("*TRG")).Resource;
            }
            catch (NullReferenceException) {
                // The constructor failed. This can happen if your simulation does not implement all commands, or a command unintentionally
                // has been excluded from your simulation. To prevent this exception, check that the required command is implemented in
                // your simulation. To continue nevertheless, disable the exception. 
            }
        }

        /// <summary>
        /// Gets or sets the command timeout (specified in milliseconds). If no timeout value was specified explicitly,
        /// this read-write property reflects the default timeout value from the driver object's hierarchy node.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }

        /// <summary>
        /// Causes the oscilloscope to trigger when all conditions of the trigger have been satisfied.
        /// </summary>
        public virtual void Command() {
            // No arguments are sent, but Invoke still requires the empty array.
            object[] parameters = new object[] {
            };
            _behavior.Invoke(0, parameters);
        }
    }
}
