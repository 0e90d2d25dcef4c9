/*
 * Triggers the Transport "Visa/Clear" behavior with no arguments. It uses the behavior the
 * constructor resolved from the source.
 */
using System;

using Keysight.CommandExpert.InstrumentAbstraction;

using Keysight.CommandExpert;
using Keysight.CommandExpert.Base;
using Keysight.CS.CEApi;
using Keysight.CommandExpert.InstrumentAbstraction;


namespace Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.Visa.Clear
{
    public class ClearClass
    {
        private IBehavior _behavior;

        internal ClearClass(ISource rh)
        {
            try {
			// Unlike the top-level Transport wrappers, the path here carries the "Visa/" prefix.
			_behavior = (IBehavior)(rh.GetNode("Transport", new HierarchyPath("Visa/Clear")).Resource);
		} catch (NullReferenceException) {}
        }

        public virtual void Invoke()
        {
            object[] _parameters = new object[0] {  };

            _behavior.Invoke(0, _parameters);
            
        }
    }
}
