/*
 * Wraps the "MTESt:TITLe" node as a query-only proxy. The constructor resolves the node's behavior
 * once, and QueryTimeout and Query both work through that cached behavior's syntax 0.
 */
using System;
using System.Threading;

using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.DataModel;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.TITLe;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.TITLe
{
	public class TITLeClass
	{
		private IBehavior _behavior;
		
		internal TITLeClass(ISource rh)
		{
			IPropertyValue propValue;
			try {
				// If rh is null or GetNode returns null, the NullReferenceException is swallowed
				// and _behavior stays null, so later member calls throw instead.
				propValue = (IPropertyValue)rh.GetNode("SCPI", new HierarchyPath("MTESt:TITLe"));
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
		public virtual void Query(out string title)
		{
			object[] arg = new object[]{};
			object[] retval = _behavior.Invoke(0, arg);
			// A null first element gives a null title, and an element of another type throws
			// InvalidCastException.
			title = ((string)(retval[0]));
		}
	}
}
