/*
 * Query-only proxy for the "OVLRegister" node. The constructor resolves and caches its behavior,
 * and QueryTimeout and Query both reach syntax 0 of it.
 */
using System;
using System.Threading;

using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.DataModel;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.OVLRegister;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.OVLRegister
{
	public class OVLRegisterClass
	{
		private IBehavior _behavior;
		
		internal OVLRegisterClass(ISource rh)
		{
			IPropertyValue propValue;
			try {
				// If the node lookup yields null, the exception is swallowed and _behavior stays
				// null, so QueryTimeout and Query then throw NullReferenceException.
				propValue = (IPropertyValue)rh.GetNode("SCPI", new HierarchyPath("OVLRegister"));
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
			// The reply's first element must unbox to int.
			value = ((int)(retval[0]));
		}
	}
}
