/*
 * Proxy for the "OVLenable" node with a paired set and get. Command writes enable_mask through
 * syntax 0, and Query reads it back through syntax 1. Each has a timeout property on the matching
 * syntax, and all share the behavior cached by the constructor.
 */
using System;
using System.Threading;

using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.DataModel;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.OVLenable;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.OVLenable
{
	public class OVLenableClass
	{
		private IBehavior _behavior;
		
		internal OVLenableClass(ISource rh)
		{
			IPropertyValue propValue;
			try {
				// A null lookup leaves _behavior null instead of failing here, and the first
				// member call then throws NullReferenceException.
				propValue = (IPropertyValue)rh.GetNode("SCPI", new HierarchyPath("OVLenable"));
				_behavior = (IBehavior)propValue.Resource;
			} catch (System.NullReferenceException) {}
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
		// [CMD]
		public virtual void Command(int enable_mask)
		{
			// Index 0 is the same syntax whose timeout CommandTimeout reads and writes, just as
			// Query's index 1 pairs with QueryTimeout.
			object[] arg = new object[]{enable_mask};
			_behavior.Invoke(0, arg);
		}
		
		// [QRY]
		public virtual void Query(out int enable_mask)
		{
			object[] arg = new object[]{};
			object[] retval = _behavior.Invoke(1, arg);
			// The returned mask must be a boxed int; a null element throws NullReferenceException
			// on unboxing.
			enable_mask = ((int)(retval[0]));
		}
	}
}
