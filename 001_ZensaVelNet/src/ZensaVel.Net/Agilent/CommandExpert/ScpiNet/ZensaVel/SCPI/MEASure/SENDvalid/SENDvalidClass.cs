/*
 * Wraps the MEASure:SENDvalid node from an ISource. The bool, int and string Command overloads
 * each pass their value unchanged as the only argument of syntax 0, and Query unboxes the first
 * output of syntax 1 as a bool. The timeout properties act on those same two syntax descriptions.
 */
using Agilent.CommandExpert.ScpiNet;
using Agilent.CommandExpert.ScpiNet.ZensaVel;
using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI;
using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.SENDvalid
{
	public class SENDvalidClass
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
		/// A NullReferenceException from the lookup is caught and dropped, so construction succeeds
		/// with a null _behavior, and later members throw.
		/// </summary>
		internal SENDvalidClass(ISource rh)
		{
			try
			{
				_behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("MEASure:SENDvalid")).Resource;
			}
			catch (System.NullReferenceException)
			{
			}
		}

		/// <summary>
		/// Generated from node 'SENDvalid'.
		/// </summary>
		public virtual void Command(bool boolean)
		{
			object[] parameters = new object[] { boolean };
			_behavior.Invoke(0, parameters);
		}

		public virtual void Command(int boolean)
		{
			object[] parameters = new object[] { boolean };
			_behavior.Invoke(0, parameters);
		}

		public virtual void Command(string boolean)
		{
			object[] parameters = new object[] { boolean };
			_behavior.Invoke(0, parameters);
		}

		/// <summary>
		/// Generated from node 'SENDvalid?'.
		/// </summary>
		public virtual void Query(out bool state)
		{
			object[] parameters = new object[] { };
			object[] methodOutputs = _behavior.Invoke(1, parameters);
			// A null output throws NullReferenceException on unboxing, and a non-bool output
			// throws InvalidCastException.
			state = (bool)methodOutputs[0];
		}
	}
}
