using System;
using System.Threading;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.Messages;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.ESE {
    /// <summary>
    /// Wraps "*ESE". Syntax 0 is the command and syntax 1 the query, and CommandTimeout,
    /// QueryTimeout and the Invoke indices must keep that pairing.
    /// </summary>
    public class ESEClass {
        private IBehavior _behavior;

        internal ESEClass(ISource rh) {
            try {
                // If the node is missing, the catch leaves _behavior null and every member below
                // throws NullReferenceException.
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("*ESE")).Resource;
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
        /// Enables standard event status enable register bits. [mask_argument] is a decimal integer equal to the bit weighted mask
        /// that is written into the enable register. Value is used for bit-wise control of the status enable register, so that specific
        /// bits in the status register can be ignored when they are set to logic `1`. Use the sum of the individual bits to enable multiple
        /// enable resigter bits.
        /// </summary>
        /// <param name="mask_argument">
        /// Required : -32768 to 32767.
        /// Integral value.
        /// Needs to be formatted into an ASCII string when being passed within a command or query.
        /// </param>
        public virtual void Command(int mask_argument) {
            // The mask is passed as given, with no range check here. It is a sum of bit weights,
            // so enabling the bits of weight 1 and 32 together means passing 33.
            object[] parameters = new object[] {
                mask_argument
            };
            _behavior.Invoke(0, parameters);
        }

        /// <summary>
        /// Queries the enable register. The register setting is the sum of the individual bit weights of set bits.
        /// </summary>
        /// <param name="mask_argument">
        /// -32768 to 32767.
        /// Integral value.
        /// Needs to be converted from an ASCII string when satisfying the query.
        /// </param>
        public virtual void Query(out int mask_argument) {
            object[] parameters = new object[] {
            };
            // Index 1 selects the query syntax, the same one QueryTimeout reads.
            object[] output = _behavior.Invoke(1, parameters);
            // This is an unboxing, so output[0] must hold a boxed int. Any other type, such as a
            // long or a string, throws InvalidCastException.
            mask_argument = (int)output[0];
        }
    }
}
