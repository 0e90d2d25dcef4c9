/*
 * Triggers the Transport "SendBatchedCommands" behavior with no arguments. The behavior is looked
 * up once in the constructor.
 */
using System;

using Keysight.CommandExpert.InstrumentAbstraction;

using Keysight.CommandExpert;
using Keysight.CommandExpert.Base;
using Keysight.CS.CEApi;
using Keysight.CommandExpert.InstrumentAbstraction;


namespace Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.SendBatchedCommands
{
    public class SendBatchedCommandsClass
    {
        private IBehavior _behavior;

        internal SendBatchedCommandsClass(ISource rh)
        {
            try {
			_behavior = (IBehavior)(rh.GetNode("Transport", new HierarchyPath("SendBatchedCommands")).Resource);
		} catch (NullReferenceException) {}
        }

        public virtual void Invoke()
        {
            // Even with no arguments, Invoke receives an empty array rather than null.
            object[] _parameters = new object[0] {  };

            // Any array the behavior returns is ignored.
            _behavior.Invoke(0, _parameters);
            
        }
    }
}
