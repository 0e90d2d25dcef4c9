/*
 * Reads one value through a query-only node, so unlike the setter wrappers its only syntax, index
 * 0, is the query and QueryTimeout maps there.
 */
using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.DataModel;
using DateTime = System.DateTime;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer.YDELta
{
	public class YDELtaClass
	{
		private IBehavior _behavior;
		internal YDELtaClass(ISource rh)
		{
			try
			{
				_behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("MARKer:YDELta")).Resource;
			} catch (NullReferenceException e) {}
		}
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
		public virtual void Query(out double value)
		{
			object[] a = new object[0];
			object[] aOUT = _behavior.Invoke(0, a);
			// The reply's first element must be a boxed double or the unboxing cast throws.
			value = (double)aOUT[0];
		}
	}
}
