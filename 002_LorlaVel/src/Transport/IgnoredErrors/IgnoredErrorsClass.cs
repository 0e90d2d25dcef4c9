using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.Messages;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.IgnoredErrors {
    /// <summary>
    /// Wraps the "IgnoredErrors" setting of the "Transport" source as an IEntity string.
    /// </summary>
    public class IgnoredErrorsClass {
        private IEntity _entity;

        internal IgnoredErrorsClass(ISource rh) {
            try {
                // A missing node leaves _entity null after the catch, and Get and Set then throw
                // NullReferenceException.
                _entity = (IEntity)rh.GetNode("Transport", new HierarchyPath("IgnoredErrors")).Resource;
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
        public virtual string Get() {
            return ((string)(_entity.Get()));
        }

        /// <summary>
        /// Set the value to the specified value. 
        /// </summary>
        /// <param name="value">
        /// Specifies comma-separated numeric errors that will not be reported to host application. 
        /// String value.
        /// Needs to be formatted into an ASCII string when being passed within a command or query.
        /// </param>
        public virtual void Set(string value) {
            // This sets the whole list as one comma-separated string of error numbers, while
            // AddToIgnoredErrors and RemoveFromIgnoredErrors change it one part at a time.
            _entity.Set(value);
        }
    }
}
