using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.Messages;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.ErrorQueryBehavior {
    /// <summary>
    /// Wraps the "ErrorQueryBehavior" setting of the "Transport" source as an IEntity string.
    /// </summary>
    public class ErrorQueryBehaviorClass {
        private IEntity _entity;

        internal ErrorQueryBehaviorClass(ISource rh) {
            try {
                // A missing node leaves _entity null after the catch, and Get and Set then throw
                // NullReferenceException.
                _entity = (IEntity)rh.GetNode("Transport", new HierarchyPath("ErrorQueryBehavior")).Resource;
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
            // A non-string value throws InvalidCastException, while null passes through.
            return ((string)(_entity.Get()));
        }

        /// <summary>
        /// Available values are :QueryOnce, QueryEach, None.
        /// Set the value to the specified value. 
        /// </summary>
        /// <param name="value">
        /// Specify "QueryOnce" to check the error queue once after each command module is executed; any error will be returned to the host
        /// program. Specify "QueryEach" to check the error queue after each subsystem state-changing command. "QueryEach" is recommended
        /// when you are debugging commands in the SCPI tab. Specify "None" always to suppress command-generated errors.
        /// Enumeration value.
        /// Needs to be formatted into an ASCII string when being passed within a command or query.
        /// </param>
        public virtual void Set(string value) {
            // The string is passed unchecked. It should be one of "QueryOnce", "QueryEach" or
            // "None", spelled exactly as listed.
            _entity.Set(value);
        }
    }
}
