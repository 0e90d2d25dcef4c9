/*
 * Query-only proxy for "OPERegister:CONDition", built by OPERegisterClass from the shared source.
 * The constructor caches the node's behavior, and Query and QueryTimeout both use its syntax 0.
 */
using System;
using System.Threading;

using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.DataModel;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.OPERegister.CONDition;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.OPERegister;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.OPERegister.CONDition
{
	public class CONDitionClass
	{
		private IBehavior _behavior;
		
		internal CONDitionClass(ISource rh)
		{
			IPropertyValue propValue;
			try {
				// A missing node leaves _behavior null rather than failing construction, so the
				// error surfaces on the first property or Query call.
				propValue = (IPropertyValue)rh.GetNode("SCPI", new HierarchyPath("OPERegister:CONDition"));
				_behavior = (IBehavior)propValue.Resource;
			} catch (System.NullReferenceException) {}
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
		// [QRY]
		public virtual void Query(out int value)
		{
			object[] arg = new object[]{};
			object[] retval = _behavior.Invoke(0, arg);
			// The first returned element must be a boxed int, or the unboxing throws.
			value = ((int)(retval[0]));
		}
	}
}
