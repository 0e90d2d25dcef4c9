/*
 * Wraps the MEASure:RJDJ:SOURce node looked up from an ISource: Command sends one string through
 * syntax 0, and Query reads a string back through syntax 1. The two timeout properties read and
 * write the Timeout of those same syntax descriptions.
 */
using Agilent.CommandExpert.ScpiNet;
using Agilent.CommandExpert.ScpiNet.ZensaVel;
using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI;
using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure;
using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.RJDJ;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.RJDJ.SOURce
{
	public class SOURceClass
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

		public virtual int QueryTimeout
		{
			get
			{
				return ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout;
			}
			set
			{
				((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value;
			}
		}

		private IBehavior _behavior;

		/// <summary>
		/// A NullReferenceException during the lookup is swallowed, which leaves _behavior null, so
		/// every later member throws NullReferenceException.
		/// </summary>
		internal SOURceClass(ISource rh)
		{
			try
			{
				_behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("MEASure:RJDJ:SOURce")).Resource;
			}
			catch (System.NullReferenceException)
			{
			}
		}

		/// <summary>
		/// Generated from node 'SOURce'.
		/// </summary>
		public virtual void Command(string source)
		{
			object[] parameters = new object[] { source };
			_behavior.Invoke(0, parameters);
		}

		/// <summary>
		/// Generated from node 'SOURce?'.
		/// </summary>
		public virtual void Query(out string source)
		{
			object[] parameters = new object[] { };
			object[] methodOutputs = _behavior.Invoke(1, parameters);
			// The first output is cast to string, and a non-string output throws
			// InvalidCastException.
			source = (string)methodOutputs[0];
		}
	}
}
