/*
 * Proxy for the "OPEE" node with one command and one query. Syntax 0 carries Command and
 * CommandTimeout, and syntax 1 carries Query and QueryTimeout. Both use the behavior resolved once
 * in the constructor.
 */
using System;
using System.Threading;

using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.DataModel;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.OPEE;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.OPEE
{
	public class OPEEClass
	{
		private IBehavior _behavior;
		
		internal OPEEClass(ISource rh)
		{
			IPropertyValue propValue;
			try {
				// A null node or a null rh ends here with _behavior left null, and every member
				// below then throws NullReferenceException.
				propValue = (IPropertyValue)rh.GetNode("SCPI", new HierarchyPath("OPEE"));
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
		public virtual void Command(int MASK)
		{
			// MASK is boxed into a single-element argument array; for example, Command(5) invokes
			// syntax 0 with {5}.
			object[] arg = new object[]{MASK};
			_behavior.Invoke(0, arg);
		}
		
		// [QRY]
		public virtual void Query(out int value)
		{
			object[] arg = new object[]{};
			object[] retval = _behavior.Invoke(1, arg);
			// Unboxing needs a boxed int in retval[0]: a null element throws
			// NullReferenceException, and a boxed long throws InvalidCastException.
			value = ((int)(retval[0]));
		}
	}
}
