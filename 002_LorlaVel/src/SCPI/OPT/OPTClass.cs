using System;
using System.Threading;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.Messages;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.OPT {
    /// <summary>
    /// Wraps "*OPT". It has only a query, so the query sits at index 0.
    /// </summary>
    public class OPTClass {
        private IBehavior _behavior;

        internal OPTClass(ISource rh) {
            try {
                // A missing node leaves _behavior null after the catch, and later members throw
                // NullReferenceException.
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("*OPT")).Resource;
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
        /// Returns a string that identifies any installed options on the oscilloscope.  For a
        /// listing of the option names returned by the oscilloscope see Options and Accessories
        /// in the Data Sheet.
        /// </summary>
        /// <param name="licenseInfo">
        /// String containing a comma separated list of license (e.g., 'WAVEFORM GENERATOR..')
        /// with or without the words 'license installed.' or if no option licenses are installed,
        /// the word 'Base'.
        /// Needs to be converted from an ASCII string when satisfying the query.
        /// </param>
        public virtual void Query(out string licenseInfo) {
            object[] parameters = new object[] {
            };
            object[] output = _behavior.Invoke(0, parameters);
            // output[0] must be a string or null. The reply is a comma-separated list, or the word
            // 'Base' when no option licenses are installed, so callers should handle that case
            // rather than expect an empty string.
            licenseInfo = (string)output[0];
        }
    }
}
