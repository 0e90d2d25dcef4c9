using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.Messages;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.AddToIgnoredErrors {
    /// <summary>
    /// Wraps the "AddToIgnoredErrors" behavior of the "Transport" source, not a SCPI command. It is
    /// invoked at index 0.
    /// </summary>
    public class AddToIgnoredErrorsClass {
        private IBehavior _behavior;

        internal AddToIgnoredErrorsClass(ISource rh) {
            try {
                // A missing node leaves _behavior null after the catch, and Invoke then throws
                // NullReferenceException.
                _behavior = (IBehavior)rh.GetNode("Transport", new HierarchyPath("AddToIgnoredErrors")).Resource;
            }
            catch (NullReferenceException) {
                // The constructor failed. This can happen if your simulation does not implement all commands, or a command unintentionally
                // has been excluded from your simulation. To prevent this exception, check that the required command is implemented in
                // your simulation. To continue nevertheless, disable the exception. 
            }
        }

        /// <summary>
        /// Parameter of type System.String represents the string to evaluate as a command.
        /// This parameter does not have a FriendlyName.
        /// </summary>
        public virtual void Invoke(string errorsToAdd) {
            // The error numbers go as one comma-separated string, and per the summary they are
            // added to the list rather than replacing it.
            object[] parameters = new object[] {
                errorsToAdd
            };
            _behavior.Invoke(0, parameters);
        }
    }
}
