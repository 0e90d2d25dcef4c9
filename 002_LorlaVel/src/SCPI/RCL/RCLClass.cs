using System;
using System.Threading;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.Messages;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.RCL {
    /// <summary>
    /// Wraps "*RCL". It has only a command, so its syntax and Invoke index are both 0.
    /// </summary>
    public class RCLClass {
        private IBehavior _behavior;

        internal RCLClass(ISource rh) {
            try {
                // If the node is missing, the catch leaves _behavior null and later members throw
                // NullReferenceException.
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("*RCL")).Resource;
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
        /// Recalls oscilloscope setup from the specified location in non-volatile memory. Valid locations are 1 - 10 for
        /// the InfiniiVision 4000 X-Series, 1-60 for the InfiniiVision 3000 X-Series, and 1-10 for the
        /// InfiniiVision 7000 X-Series oscilloscopes.
        /// </summary>
        /// <param name="value">
        /// 1 to 10.
        /// Integral value.
        /// Needs to be formatted into an ASCII string when being passed within a command or query.
        /// </param>
        public virtual void Command(int value) {
            // The location is passed as given, with no check here. Which locations are valid
            // depends on the model, as the summary lists, and numbering starts at 1, not 0.
            object[] parameters = new object[] {
                value
            };
            _behavior.Invoke(0, parameters);
        }
    }
}
