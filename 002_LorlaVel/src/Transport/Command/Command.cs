/*
 * Sends a command string through the Transport "Command" behavior. The constructor looks the
 * behavior up once from the source, and every Invoke call reuses it.
 */
using System;

using Keysight.CommandExpert.InstrumentAbstraction;

using Keysight.CommandExpert;
using Keysight.CommandExpert.Base;
using Keysight.CS.CEApi;
using Keysight.CommandExpert.InstrumentAbstraction;


namespace Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.Command
{
    public class CommandClass
    {
        private IBehavior _behavior;

        internal CommandClass(ISource rh)
        {
            try {
			// If this lookup throws NullReferenceException, _behavior stays null and every later
			// Invoke throws.
			_behavior = (IBehavior)(rh.GetNode("Transport", new HierarchyPath("Command")).Resource);
		} catch (NullReferenceException) {}
        }

        public virtual void Invoke(string commandString)
        {
            object[] _parameters = new object[1] { commandString };

            _behavior.Invoke(0, _parameters);
            
        }
    }
}
