/*
 * Proxy for "RECall:MASK:STARt" with two command syntaxes and no query. The Command1 overloads
 * invoke syntax 0 and the Command2 overloads invoke syntax 1, each paired with the timeout
 * property on the same syntax index. Both share the behavior cached by the constructor.
 */
using System;
using System.Threading;

using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.DataModel;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.RECall.MASK.STARt;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.RECall.MASK;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.RECall.MASK.STARt
{
	public class STARtClass
	{
		private IBehavior _behavior;
		
		internal STARtClass(ISource rh)
		{
			IPropertyValue propValue;
			try {
				// If the lookup yields null, _behavior stays null and every member below throws
				// NullReferenceException.
				propValue = (IPropertyValue)rh.GetNode("SCPI", new HierarchyPath("RECall:MASK:STARt"));
				_behavior = (IBehavior)propValue.Resource;
			} catch (System.NullReferenceException) {}
		}
		
		public virtual int Command1Timeout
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
		public virtual int Command2Timeout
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
		public virtual void Command1(int internal_loc)
		{
			object[] arg = new object[]{internal_loc};
			_behavior.Invoke(0, arg);
		}
		
		/// <summary>
		/// DBNull.Value is turned into null, so Command1() and Command1(DBNull.Value) both invoke
		/// syntax 0 with {null}, while Command1(3) binds to the int overload above.
		/// </summary>
		public virtual void Command1(object internal_loc = null)
		{
			object arg0 = internal_loc;
			if (internal_loc == System.DBNull.Value)
			{
				arg0 = null;
			}
			object[] arg = new object[]{arg0};
			_behavior.Invoke(0, arg);
		}
		
		public virtual void Command2(string file_name)
		{
			object[] arg = new object[]{file_name};
			_behavior.Invoke(1, arg);
		}
		
		/// <summary>
		/// Command2(null) binds to the string overload, since string is more specific than object,
		/// while Command2() with no argument reaches this one; either way a null element is sent.
		/// </summary>
		public virtual void Command2(object file_name = null)
		{
			object arg0 = file_name;
			if (file_name == System.DBNull.Value)
			{
				arg0 = null;
			}
			object[] arg = new object[]{arg0};
			_behavior.Invoke(1, arg);
		}
	}
}
