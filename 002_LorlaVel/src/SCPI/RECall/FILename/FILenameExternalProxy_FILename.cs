/*
 * Proxy for "RECall:FILename", reached through RECallClass.FILename. Command writes base_name
 * through syntax 0, and Query reads it back through syntax 1; both use the behavior the
 * constructor resolved once.
 */
using System;
using System.Threading;

using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.DataModel;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.RECall.FILename;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.RECall;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.RECall.FILename
{
	public class FILenameClass
	{
		private IBehavior _behavior;
		
		internal FILenameClass(ISource rh)
		{
			IPropertyValue propValue;
			try {
				// A null lookup is caught here, so _behavior stays null and the timeouts and
				// methods throw on first use.
				propValue = (IPropertyValue)rh.GetNode("SCPI", new HierarchyPath("RECall:FILename"));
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
		public virtual void Command(string base_name)
		{
			object[] arg = new object[]{base_name};
			// base_name is passed as given, with no check for null or empty values.
			_behavior.Invoke(0, arg);
		}
		
		// [QRY]
		public virtual void Query(out string base_name)
		{
			object[] arg = new object[]{};
			object[] retval = _behavior.Invoke(1, arg);
			// A null reply element yields a null base_name, and a non-string element throws
			// InvalidCastException.
			base_name = ((string)(retval[0]));
		}
	}
}
