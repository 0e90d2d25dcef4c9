using System;
using System.Threading;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.Messages;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SRE {
    /// <summary>
    /// Wraps "*SRE". Syntax 0 is the command and syntax 1 the query, and the timeouts and Invoke
    /// indices follow that order.
    /// </summary>
    public class SREClass {
        private IBehavior _behavior;

        internal SREClass(ISource rh) {
            try {
                // A missing node leaves _behavior null after the catch, so every member then
                // throws NullReferenceException.
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("*SRE")).Resource;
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
        /// Gets or sets the query timeout (specified in milliseconds). If no timeout value was specified explicitly,
        /// this read-write property reflects the default timeout value from the driver object's hierarchy node.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }

        /// <summary>
        /// -255 to 255. Register, bit mapped
        /// Integral value.
        /// Needs to be formatted into an ASCII string when being passed within a command or query.
        /// </summary>
        /// <param name="mask">
        /// Explanation of the required argument is not available.
        /// </param>
        public virtual void Command(int mask) {
            // The mask is passed as given, with no range check here. It is a sum of bit weights,
            // so enabling weights 16 and 32 means passing 48.
            object[] parameters = new object[] {
                mask
            };
            _behavior.Invoke(0, parameters);
        }

        /// <summary>
        /// -255 to 255. Register, bit mapped
        /// Integral value.
        /// Needs to be converted from an ASCII string when satisfying the query.
        /// </summary>
        /// <param name="mask">
        /// Explanation of the provided return value(s) is not available.
        /// </param>
        public virtual void Query(out int mask) {
            object[] parameters = new object[] {
            };
            // Index 1 selects the query syntax, the same one QueryTimeout reads.
            object[] output = _behavior.Invoke(1, parameters);
            // output[0] must be a boxed int, or the cast throws InvalidCastException.
            mask = (int)output[0];
        }
    }
}
