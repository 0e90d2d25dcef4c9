/*
 * Wraps the query-only MEASure:RJDJ:TJRJDJ node from an ISource. Because this node has only one
 * syntax, both QueryTimeout and Query use index 0, unlike the neighbouring classes, where the
 * query is index 1.
 */
using Agilent.CommandExpert.ScpiNet;
using Agilent.CommandExpert.ScpiNet.ZensaVel;
using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI;
using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure;
using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.RJDJ;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.RJDJ.TJRJDJ
{
	public class TJRJDJClass
	{
		public virtual int QueryTimeout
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

		internal TJRJDJClass(ISource rh)
		{
			try
			{
				_behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("MEASure:RJDJ:TJRJDJ")).Resource;
			}
			catch (System.NullReferenceException)
			{
			}
		}

		/// <summary>
		/// Generated from node 'TJRJDJ?'.
		/// </summary>
		public virtual void Query(out string @string)
		{
			object[] parameters = new object[] { };
			// Index 0 is the query itself here, since this class invokes no command syntax. The
			// first output is cast to string.
			object[] methodOutputs = _behavior.Invoke(0, parameters);
			@string = (string)methodOutputs[0];
		}
	}
}
