/*
 * Proxy for the "PRINt" node. Command sends six option strings through syntax 0, and Query sends
 * six option strings through syntax 1 and returns the reply as a byte array. The constructor
 * caches the behavior that both methods and both timeout properties use.
 */
using System;
using System.Threading;

using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.DataModel;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.PRINt;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.PRINt
{
	public class PRINtClass
	{
		private IBehavior _behavior;
		
		internal PRINtClass(ISource rh)
		{
			IPropertyValue propValue;
			try {
				// A missing node leaves _behavior null and defers the failure to the first member
				// call.
				propValue = (IPropertyValue)rh.GetNode("SCPI", new HierarchyPath("PRINt"));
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
		public virtual void Command(string options1, string options2, string options3, string options4, string options5, string options6)
		{
			// All six strings go in fixed positional order as six array elements, including null
			// ones, since nothing here filters them.
			object[] arg = new object[]{options1, options2, options3, options4, options5, options6};
			_behavior.Invoke(0, arg);
		}
		
		// [QRY]
		public virtual void Query(string printOption1, string printOption2, string printOption3, string printOption4, string printOption5, string printOption6, out byte[] option)
		{
			object[] arg = new object[]{printOption1, printOption2, printOption3, printOption4, printOption5, printOption6};
			object[] retval = _behavior.Invoke(1, arg);
			// The first reply element must be a byte[]: a null element yields a null option, and
			// any other type throws InvalidCastException.
			option = ((byte[])(retval[0]));
		}
	}
}
