/*
 * Sends one argument-free command through syntax 0 of the node found at the given path;
 * CommandTimeout adjusts that syntax's timeout.
 */
using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.DataModel;
using DateTime = System.DateTime;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer.YUNits.USE
{
	public class USEClass
	{
		private IBehavior _behavior;
		internal USEClass(ISource rh)
		{
			try
			{
				// A NullReferenceException in this lookup is discarded, so _behavior may remain
				// null and Command would then throw.
				_behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("MARKer:YUNits:USE")).Resource;
			} catch (NullReferenceException e) {}
		}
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
		public virtual void Command()
		{
			object[] a = new object[0];
			_behavior.Invoke(0, a);
		}
	}
}
