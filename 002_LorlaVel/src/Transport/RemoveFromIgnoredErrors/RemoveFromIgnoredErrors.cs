/*
 * Passes a string of errors to the Transport "RemoveFromIgnoredErrors" behavior. The behavior is
 * resolved once from the source at construction and reused on each Invoke.
 */
using System;

using Keysight.CommandExpert.InstrumentAbstraction;

using Keysight.CommandExpert;
using Keysight.CommandExpert.Base;
using Keysight.CS.CEApi;
using Keysight.CommandExpert.InstrumentAbstraction;


namespace Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.RemoveFromIgnoredErrors
{
    public class RemoveFromIgnoredErrorsClass
    {
        private IBehavior _behavior;

        internal RemoveFromIgnoredErrorsClass(ISource rh)
        {
            try {
			_behavior = (IBehavior)(rh.GetNode("Transport", new HierarchyPath("RemoveFromIgnoredErrors")).Resource);
		} catch (NullReferenceException) {}
        }

        public virtual void Invoke(string errorsToRemove)
        {
            // The string is passed as given, as the only argument, with no check for null or
            // empty.
            object[] _parameters = new object[1] { errorsToRemove };

            _behavior.Invoke(0, _parameters);
            
        }
    }
}
