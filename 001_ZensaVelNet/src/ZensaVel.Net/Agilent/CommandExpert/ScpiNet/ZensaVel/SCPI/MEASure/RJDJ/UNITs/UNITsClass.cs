/*
 * Wraps the MEASure:RJDJ:UNITs node from an ISource: Command passes one string to syntax 0, and
 * Query returns the first output of syntax 1 as a string. CommandTimeout and QueryTimeout read and
 * write the Timeout on those two syntax descriptions.
 */
using Agilent.CommandExpert.ScpiNet;
using Agilent.CommandExpert.ScpiNet.ZensaVel;
using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI;
using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure;
using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.RJDJ;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.RJDJ.UNITs
{
	public class UNITsClass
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
		/// If the lookup raises NullReferenceException, it is ignored; the instance then holds a
		/// null _behavior, and each member throws when used.
		/// </summary>
		internal UNITsClass(ISource rh)
		{
			try
			{
				_behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("MEASure:RJDJ:UNITs")).Resource;
			}
			catch (System.NullReferenceException)
			{
			}
		}

		/// <summary>
		/// Generated from node 'UNITs'.
		/// </summary>
		public virtual void Command(string units)
		{
			// The string is passed on exactly as given, with no check or trimming here.
			object[] parameters = new object[] { units };
			_behavior.Invoke(0, parameters);
		}

		/// <summary>
		/// Generated from node 'UNITs?'.
		/// </summary>
		public virtual void Query(out string units)
		{
			object[] parameters = new object[] { };
			object[] methodOutputs = _behavior.Invoke(1, parameters);
			units = (string)methodOutputs[0];
		}
	}
}
