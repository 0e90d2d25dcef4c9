using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.Messages;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.DefaultTimeout {
    /// <summary>
    /// Wraps the "DefaultTimeout" setting of the "Transport" source as an IEntity value, so there
    /// is no Invoke or per-syntax timeout.
    /// </summary>
    public class DefaultTimeoutClass {
        private IEntity _entity;

        internal DefaultTimeoutClass(ISource rh) {
            try {
                // A missing node leaves _entity null after the catch, and Get and Set then throw
                // NullReferenceException.
                _entity = (IEntity)rh.GetNode("Transport", new HierarchyPath("DefaultTimeout")).Resource;
            }
            catch (NullReferenceException) {
                // The constructor failed. This can happen if your simulation does not implement all commands, or a command unintentionally
                // has been excluded from your simulation. To prevent this exception, check that the required command is implemented in
                // your simulation. To continue nevertheless, disable the exception. 
            }
        }

        /// <summary>
        /// Get the value. 
        /// </summary>
        public virtual int Get() {
            // This is an unboxing, so the entity must hold a boxed int or the cast throws
            // InvalidCastException.
            return ((int)(_entity.Get()));
        }

        /// <summary>
        /// Set the value to the specified value. 
        /// </summary>
        /// <param name="value">
        /// Setting ATS command timeout to a value less than 2000 ms may result in false error reporting from commands that take longer to
        /// complete. For example, a selftest command can take more than 2 seconds to complete, so setting this value below 2000 ms can result
        /// in a timeout reported before the command has actually completed. A true timeout value is the value that corresponds to the slowest
        /// command in the program. You can set the command timeout value for a specific command using the Settings tab.
        /// Integral value.
        /// Needs to be formatted into an ASCII string when being passed within a command or query.
        /// </param>
        public virtual void Set(int value) {
            // The value is in milliseconds. A self-test can take over 2 seconds, so 1500 would
            // report a timeout before it completes; use at least the slowest command's duration.
            _entity.Set(value);
        }
    }
}
