using System;
using System.Threading;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.Messages;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.ESR {
    /// <summary>
    /// Wraps "*ESR". It has only a query, so the query sits at index 0 here rather than at 1.
    /// </summary>
    public class ESRClass {
        private IBehavior _behavior;

        internal ESRClass(ISource rh) {
            try {
                // A missing node leaves _behavior null after the catch, so QueryTimeout and Query
                // then throw NullReferenceException.
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("*ESR")).Resource;
            }
            catch (NullReferenceException) {
                // The constructor failed. This can happen if your simulation does not implement all commands, or a command unintentionally
                // has been excluded from your simulation. To prevent this exception, check that the required command is implemented in
                // your simulation. To continue nevertheless, disable the exception. 
            }
        }

        /// <summary>
        /// Gets or sets the query timeout (specified in milliseconds). If no timeout value was specified explicitly,
        /// this read-write property reflects the default timeout value from the driver object's hierarchy node.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }

        /// <summary>
        /// Queries the standard event status register.
        /// </summary>
        /// <param name="status">
        /// -32768 to 32767. Register, bit mapped [1,32768]
        /// Integral value.
        /// Needs to be converted from an ASCII string when satisfying the query.
        /// </param>
        public virtual void Query(out int status) {
            object[] parameters = new object[] {
            };
            object[] output = _behavior.Invoke(0, parameters);
            // output[0] must be a boxed int or the cast throws. The value is a sum of bit weights,
            // so 33 means the bits of weight 1 and 32 are set.
            status = (int)output[0];
        }
    }
}
