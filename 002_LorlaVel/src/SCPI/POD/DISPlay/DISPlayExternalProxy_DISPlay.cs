/*
 * Proxy for "POD:DISPlay", which takes a POD_n_ index with every call. Six Command overloads
 * combine an int or uint index with a bool, int or string display value, and all of them invoke
 * syntax 0. Two Query overloads invoke syntax 1 and read back a bool. The behavior is resolved
 * once in the constructor and shared by every overload and both timeout properties.
 */
using System;
using System.Threading;

using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.DataModel;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.POD.DISPlay;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.POD;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.POD.DISPlay
{
	public class DISPlayClass
	{
		private IBehavior _behavior;
		
		internal DISPlayClass(ISource rh)
		{
			IPropertyValue propValue;
			try {
				// A missing node is tolerated here: _behavior stays null, and the failure moves to
				// the first call.
				propValue = (IPropertyValue)rh.GetNode("SCPI", new HierarchyPath("POD:DISPlay"));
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
		public virtual void Command(uint POD_n_, bool display)
		{
			// The index goes first and the value second. The overloads differ only in the boxed
			// types placed in the array: Command(1u, true) sends a boxed uint and bool, while
			// Command(1, 1) sends two boxed ints.
			object[] arg = new object[]{POD_n_, display};
			_behavior.Invoke(0, arg);
		}
		
		public virtual void Command(uint POD_n_, int display)
		{
			object[] arg = new object[]{POD_n_, display};
			_behavior.Invoke(0, arg);
		}
		
		public virtual void Command(uint POD_n_, string display)
		{
			object[] arg = new object[]{POD_n_, display};
			_behavior.Invoke(0, arg);
		}
		
		/// <summary>
		/// A literal such as 2 binds to these int-index overloads because int is an exact match,
		/// while a uint variable binds to the ones above.
		/// </summary>
		public virtual void Command(int POD_n_, bool display)
		{
			object[] arg = new object[]{POD_n_, display};
			_behavior.Invoke(0, arg);
		}
		
		public virtual void Command(int POD_n_, int display)
		{
			object[] arg = new object[]{POD_n_, display};
			_behavior.Invoke(0, arg);
		}
		
		public virtual void Command(int POD_n_, string display)
		{
			object[] arg = new object[]{POD_n_, display};
			_behavior.Invoke(0, arg);
		}
		
		// [QRY]
		public virtual void Query(uint POD_n_, out bool display)
		{
			object[] arg = new object[]{POD_n_};
			object[] retval = _behavior.Invoke(1, arg);
			// A null or non-bool first element makes this unboxing throw.
			display = ((bool)(retval[0]));
		}
		
		public virtual void Query(int POD_n_, out bool display)
		{
			object[] arg = new object[]{POD_n_};
			object[] retval = _behavior.Invoke(1, arg);
			display = ((bool)(retval[0]));
		}
	}
}
