using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.Messages;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.OpcBehavior {
    /// <summary>
    /// Wraps the "OpcBehavior" setting of the "Transport" source as an IEntity string.
    /// </summary>
    public class OpcBehaviorClass {
        private IEntity _entity;

        internal OpcBehaviorClass(ISource rh) {
            try {
                // A missing node leaves _entity null after the catch, and Get and Set then throw
                // NullReferenceException.
                _entity = (IEntity)rh.GetNode("Transport", new HierarchyPath("OpcBehavior")).Resource;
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
        /// Available values are :Adaptive, Always, Never, AfterCommandSync.
        /// Set the value to the specified value. 
        /// </summary>
        /// <param name="value">
        /// Specify "Adaptive" to use *OPC in state-changing command strings and *OPC? in immediate queries. Specify "Always" to issue *OPC?
        /// after each command. Specify "Never" to pass all commands to the instrument without any *OPC? checks. Specify "AfterCommandSync" to send a
        /// "*OPC?" when obtaining command synchronization.
        /// Enumeration value.
        /// Needs to be formatted into an ASCII string when being passed within a command or query.
        /// </param>
        public virtual void Set(string value) {
            // The string is passed unchecked. It should be "Adaptive", "Always", "Never" or
            // "AfterCommandSync", and "Always" adds an *OPC? after every command.
            _entity.Set(value);
        }
    }
}
