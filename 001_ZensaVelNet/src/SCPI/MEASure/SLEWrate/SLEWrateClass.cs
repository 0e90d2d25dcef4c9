namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.SLEWrate
{
	/// <summary>
	/// Wraps the MEASure:SLEWrate node. Syntax 0 is the command, 1 is QuerySendValidOn and 2 is
	/// QuerySendValidOff.
	/// </summary>
	public  class SLEWrateClass
	{
			     private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
			     internal SLEWrateClass (Keysight.CommandExpert.InstrumentAbstraction.ISource rh)
			    {
			        // A NullReferenceException in lookup is swallowed and leaves _behavior null.
			        // Every property and method then throws on use instead of the constructor.
			        try
			            {
			                 _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)((rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:SLEWrate"))).Resource));
			            }
			        catch (System.NullReferenceException)
			            {
			            }
			    }
	
		public virtual int CommandTimeout 
		{
			get { return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout; } 
			set { ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value; }
		} 
		public virtual int QuerySendValidOnTimeout 
		{
			get { return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout; } 
			// This writes the shared syntax 1 description, so both QuerySendValidOn overloads use
			// the new timeout afterwards.
			set { ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value; }
		} 
		public virtual int QuerySendValidOffTimeout 
		{
			get { return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[2])).Timeout; } 
			set { ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[2])).Timeout = value; }
		} 
				/// <summary>
		/// Measures the slew rate of a differential Clock or Data signal, and selects the underlying
		/// digital signal (DBUS) to determine which of the Low and High Threshold values to use in
		/// the Slew Rate calculation.
		/// </summary>
		public virtual void Command (string data_source)
		{
			object[] parms = new object[] {data_source};
			 _behavior.Invoke(0, parms);
		}
		/// <summary>
		/// Measures the slew rate of a differential Clock or Data signal, and selects the underlying
		/// digital signal (DBUS) to determine which of the Low and High Threshold values to use in
		/// the Slew Rate calculation.
		/// </summary>
		public virtual void Command (object data_source=null)
		{
			// Command() with no argument comes here with null. Command(null) picks the string
			// overload, since string is more specific than object.
			object __data_source = data_source;
			if ( data_source == System.DBNull.Value ) 
			{
				__data_source = null;
			}
			object[] parms = new object[] {__data_source};
			 _behavior.Invoke(0, parms);
		}
		/// <summary>
		/// Measures the slew rate of a differential Clock or Data signal, and selects the underlying
		/// digital signal (DBUS) to determine which of the Low and High Threshold values to use in
		/// the Slew Rate calculation.
		/// </summary>
		public virtual void QuerySendValidOn (string data_source, out double value, out int result_state)
		{
			object[] parms = new object[] {data_source};
			object[] rtnParms = _behavior.Invoke(1, parms);
			// Only syntax 1 returns result_state, as a boxed int at index 1. The value must be a
			// boxed double at index 0, or the cast throws.
			value = ((double)rtnParms[0]);
			result_state = ((int)rtnParms[1]);
		}
		/// <summary>
		/// Measures the slew rate of a differential Clock or Data signal, and selects the underlying
		/// digital signal (DBUS) to determine which of the Low and High Threshold values to use in
		/// the Slew Rate calculation.
		/// </summary>
		public virtual void QuerySendValidOn ([System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object data_source, out double value, out int result_state)
		{
			object __data_source = data_source;
			if ( data_source == System.DBNull.Value ) 
			{
				__data_source = null;
			}
			object[] parms = new object[] {__data_source};
			object[] rtnParms = _behavior.Invoke(1, parms);
			value = ((double)rtnParms[0]);
			result_state = ((int)rtnParms[1]);
		}
		/// <summary>
		/// Measures the slew rate of a differential Clock or Data signal, and selects the underlying
		/// digital signal (DBUS) to determine which of the Low and High Threshold values to use in
		/// the Slew Rate calculation.
		/// </summary>
		public virtual void QuerySendValidOff (string data_source, out double value)
		{
			object[] parms = new object[] {data_source};
			object[] rtnParms = _behavior.Invoke(2, parms);
			value = ((double)rtnParms[0]);
		}
		/// <summary>
		/// Measures the slew rate of a differential Clock or Data signal, and selects the underlying
		/// digital signal (DBUS) to determine which of the Low and High Threshold values to use in
		/// the Slew Rate calculation.
		/// </summary>
		public virtual void QuerySendValidOff ([System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object data_source, out double value)
		{
			object __data_source = data_source;
			if ( data_source == System.DBNull.Value ) 
			{
				__data_source = null;
			}
			object[] parms = new object[] {__data_source};
			object[] rtnParms = _behavior.Invoke(2, parms);
			value = ((double)rtnParms[0]);
		}
	}
}
