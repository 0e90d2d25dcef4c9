/*
 * Wraps the MEASure:SCRatch node from an ISource as a single command with no arguments, invoked
 * through syntax 0; CommandTimeout reads and writes that syntax's Timeout.
 */
using Agilent.CommandExpert.ScpiNet;
using Agilent.CommandExpert.ScpiNet.ZensaVel;
using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI;
using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.SCRatch
{
	public class SCRatchClass
	{
		public virtual int CommandTimeout
		{
			get
			{
				return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout;
			}
			set
			{
				((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value;
			}
		}

		private IBehavior _behavior;

		internal SCRatchClass(ISource rh)
		{
			try
			{
				_behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("MEASure:SCRatch")).Resource;
			}
			catch (System.NullReferenceException)
			{
			}
		}

		/// <summary>
		/// Generated from node 'SCRatch'.
		/// </summary>
		public virtual void Command()
		{
			// An empty array is passed because the command takes no parameters; if the
			// constructor's lookup failed, this call throws NullReferenceException.
			object[] parameters = new object[] { };
			_behavior.Invoke(0, parameters);
		}
	}
}
