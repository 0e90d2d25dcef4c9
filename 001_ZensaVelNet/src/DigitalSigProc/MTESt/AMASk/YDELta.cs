using System;
using System.Runtime;
using System.Threading;

using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.DataModel;				
    
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.AMASk.YDELta
{
/// <summary>
///<para>Allows you to change the Y-Delta value used to build triangles for the next test.</para>
///</summary>
	public class YDELtaClass 
	{
		/// <summary>
		/// Remains null when the node cannot be resolved. The object still builds, and the failure
		/// appears as NullReferenceException on the first call.
		/// </summary>
		private IBehavior _behavior;

	    //SubSystem constructor
		internal YDELtaClass(ISource rh)
		{
			try
			{
				_behavior = rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MTESt:AMASk:YDELta")).Resource as IBehavior;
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
		/// Allows you to change the Y-Delta value used to build triangles for the next test.
		/// </para>
		/// <para>
		/// This form of the remote programming command requires the following argument.
		/// </para>
		/// <para>
		/// Data type: Double; Default unit: mV; Default value: 105e-3; Minimum: 0; Maximum: 1;MTEST:AMASK:YDELTA 105e-3 (mV); set the YDelta value to 105e-3 mV.
		/// </para>
		/// </summary>
		public virtual void Command(System.Double ydelta_value)
		{
			// The summary gives a range of 0 to 1 with default 105e-3; a value outside that range
			// is neither clamped nor rejected here.
			object[] parameters=new object[]{ydelta_value};
			_behavior.Invoke(0, parameters);

		}

		/// <summary>
		/// <para>
		/// Allows you to change the Y-Delta value used to build triangles for the next test.
		/// </para>
		/// <para>
		/// This form of the remote programming command requires the following argument.
		/// </para>
		/// <para>
		/// MTEST:AMASK:YDELTA 300 (UI); set the YDelta value to 300 UI.
		/// </para>
		/// </summary>
		public virtual void Command(System.Double ydelta_value, System.String ydelta_valueUnits)
		{
			// The unit travels inside the UnitaryValue with the number, for example 105e-3 with
			// "mV".
			object[] parameters=new object[]{new UnitaryValue(ydelta_value,ydelta_valueUnits)};
			_behavior.Invoke(0, parameters);

		}

		/// <summary>
		/// <para>
		/// Allows you to change the Y-Delta value used to build triangles for the next test.
		/// </para>
		/// <para>
		/// This form of the remote programming command requires the following argument.
		/// </para>
		/// <para>
		/// Data type: Discrete,DEFault; Define the following values:DEFault.
		/// </para>
		/// </summary>
		public virtual void Command(System.String ydelta_value)
		{
			// Keyword overload for DEFault; it goes through the same syntax 0 as the numeric
			// forms.
			object[] parameters=new object[]{ydelta_value};
			_behavior.Invoke(0, parameters);

		}

		/// <summary>
		/// <para>
		/// Allows you to change the Y-Delta value used to build triangles for the next test.
		/// </para>
		/// <para>
		/// This form of the remote programming command doesn't take arguments.
		/// </para>
		/// <para>
		/// MTEST:AMASK:YDELTA? (UI); Return the setting for YDelta in UIs. MTEST:AMASK:YDELTA?; Return the setting for YDelta is the current AUnits setting.
		/// </para>
		/// </summary>
		public virtual void Query(out System.Double ydelta_value)
		{
			object[] parameters=new object[]{};
			// No arguments are sent; the query form is syntax 1.
			object[] returnedValues=_behavior.Invoke(1, parameters);
			// Only the first returned element is read, and it must be a boxed double or the cast
			// throws InvalidCastException.
			ydelta_value = (System.Double)returnedValues[0];

		}

    }
}
