using System;
using System.Threading;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.Messages;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.OPC {
    /// <summary>
    /// Wraps "*OPC". Syntax 0 is the command and syntax 1 the query, and the timeouts and Invoke
    /// indices follow that order.
    /// </summary>
    public class OPCClass {
        private IBehavior _behavior;

        internal OPCClass(ISource rh) {
            try {
                // A missing node leaves _behavior null after the catch, so every member then
                // throws NullReferenceException.
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("*OPC")).Resource;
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
        /// Set the OPC bit generation to high after all preceding commands have completed.
        /// </summary>
        public virtual void Command() {
            object[] parameters = new object[] {
            };
            _behavior.Invoke(0, parameters);
        }

        /// <summary>
        /// Returns completion status (true:1) after all pending previous commands have been completed.
        /// </summary>
        /// <param name="complete">
        /// Thee return value is always true (1). 
        /// Bool value.
        /// Needs to be converted from an ASCII string when satisfying the query.
        /// </param>
        public virtual void Query(out bool complete) {
            object[] parameters = new object[] {
            };
            // The reply comes only after pending commands finish, so a long operation may need a
            // larger QueryTimeout.
            object[] output = _behavior.Invoke(1, parameters);
            // This is an unboxing, so output[0] must be a boxed bool. Per the summary it is always
            // true, so the return itself, not the value, signals completion.
            complete = (bool)output[0];
        }
    }
}
