using System;
using System.Runtime;
using System.Threading;

using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.DataModel;				
    
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.AMASk.XDELta
{
/// <summary>
///<para>Allows you to change the X-Delta value used to build triangles for the next test.</para>
///</summary>
	public class XDELtaClass 
	{
		/// <summary>
		/// Null after a failed or mistyped lookup; every member below then throws
		/// NullReferenceException.
		/// </summary>
		private IBehavior _behavior;

	    //SubSystem constructor
		internal XDELtaClass(ISource rh)
		{
			try
			{
				_behavior = rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MTESt:AMASk:XDELta")).Resource as IBehavior;
			}
			catch (NullReferenceException)
			{
			}
    	}
        /// <summary>Gets or sets the SCPI command timeout (in milliseconds).</summary>
		public virtual Int32 CommandTimeout { get { return (_behavior.Syntaxes[0] as Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription).Timeout;} set { (_behavior.Syntaxes[0] as Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription).Timeout = value; }}
		/// <summary>Gets or sets the SCPI query timeout (in milliseconds).</summary>
		public virtual Int32 QueryTimeout { get { return (_behavior.Syntaxes[1] as Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription).Timeout;} set { (_behavior.Syntaxes[1] as Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription).Timeout = value; }}
		
		/// <summary>
		/// <para>
		/// Allows you to change the X-Delta value used to build triangles for the next test.
		/// </para>
		/// <para>
		/// This form of the remote programming command requires the following argument.
		/// </para>
		/// <para>
		/// Data type: Double; Default unit: NR3; Default value: 300; Minimum: 0; Maximum: 1600 ; Define the following values:value - A number representing the XDelta value.
		/// With the optional suffix code, you can also enter K, MA, or M. The default units is the current
		/// AUnits setting. MTEST:AMASK:XDELTA 2.5 (for 2.5 UI); set the XDelta value to 2.5 UI.
		/// </para>
		/// </summary>
		public virtual void Command(System.Double xdelta_value)
		{
			// With no unit suffix the number is read in the current AUnits setting, so 2.5 means
			// 2.5 UI only while that setting is UI.
			object[] parameters=new object[]{xdelta_value};
			_behavior.Invoke(0, parameters);

		}

		/// <summary>
		/// <para>
		/// Allows you to change the X-Delta value used to build triangles for the next test.
		/// </para>
		/// <para>
		/// This form of the remote programming command requires the following argument.
		/// </para>
		/// <para>
		/// Define the following values:value - V, mV, or uV. The default units is the current AUnits setting. ;MTEST:AMASK:XDELTA 300 (UI);
		/// set the XDelta value to 300 UI.
		/// </para>
		/// </summary>
		public virtual void Command(System.Double xdelta_value, System.String xdelta_valueUnits)
		{
			// UnitaryValue joins the number and its unit into one argument, so 300 with "UI" is
			// sent as a single value, not two.
			object[] parameters=new object[]{new UnitaryValue(xdelta_value,xdelta_valueUnits)};
			_behavior.Invoke(0, parameters);

		}

		/// <summary>
		/// <para>
		/// Allows you to change the X-Delta value used to build triangles for the next test.
		/// </para>
		/// <para>
		/// This form of the remote programming command requires the following argument.
		/// </para>
		/// <para>
		/// Data type: Discrete,DEFault; Define the following values:DEFault .
		/// </para>
		/// </summary>
		public virtual void Command(System.String xdelta_value)
		{
			// Text form for keywords such as DEFault; all three overloads share syntax 0 and
			// differ only in argument type.
			object[] parameters=new object[]{xdelta_value};
			_behavior.Invoke(0, parameters);

		}

		/// <summary>
		/// <para>
		/// Allows you to change the X-Delta value used to build triangles for the next test.
		/// </para>
		/// <para>
		/// This form of the remote programming command doesn't take arguments.
		/// </para>
		/// <para>
		/// MTEST:AMASK:XDELTA? (UI); Return the setting for XDelta in UIs.  MTEST:AMASK:XDELTA?; Return the setting for XDelta is the current AUnits setting.
		/// </para>
		/// </summary>
		public virtual void Query(out System.Double xdelta_value)
		{
			object[] parameters=new object[]{};
			// Syntax 1 is the query form, the slot that QueryTimeout controls.
			object[] returnedValues=_behavior.Invoke(1, parameters);
			// Unboxing needs an exact double; a boxed integer or string in the result throws
			// InvalidCastException.
			xdelta_value = (System.Double)returnedValues[0];

		}

    }
}
