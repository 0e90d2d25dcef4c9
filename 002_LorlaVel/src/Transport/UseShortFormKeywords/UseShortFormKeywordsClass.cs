using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.Messages;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.UseShortFormKeywords {
    /// <summary>
    /// Wraps the "UseShortFormKeywords" setting of the "Transport" source as an IEntity bool.
    /// </summary>
    public class UseShortFormKeywordsClass {
        private IEntity _entity;

        internal UseShortFormKeywordsClass(ISource rh) {
            try {
                // A missing node leaves _entity null after the catch, and Get and Set then throw
                // NullReferenceException.
                _entity = (IEntity)rh.GetNode("Transport", new HierarchyPath("UseShortFormKeywords")).Resource;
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
        public virtual bool Get() {
            // This is an unboxing, so the entity must hold a boxed bool or the cast throws
            // InvalidCastException.
            return ((bool)(_entity.Get()));
        }

        /// <summary>
        /// Set the value to the specified value. 
        /// </summary>
        /// <param name="value">
        /// Indicates/specifies ATS behavior when sending commands to the instrument.
        /// Bool value.
        /// Needs to be formatted into an ASCII string when being passed within a command or query.
        /// </param>
        public virtual void Set(bool value) {
            _entity.Set(value);
        }
    }
}
