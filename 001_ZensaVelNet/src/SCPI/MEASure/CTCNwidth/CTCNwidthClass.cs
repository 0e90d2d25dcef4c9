namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.CTCNwidth
{
	/// <summary>
	/// Wraps the MEASure:CTCNwidth node. Syntax 0 is the command, 1 is QuerySendValidOn and 2 is
	/// QuerySendValidOff, matching the indexes passed to Invoke.
	/// </summary>
	public  class CTCNwidthClass
	{
			     private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
			     internal CTCNwidthClass (Keysight.CommandExpert.InstrumentAbstraction.ISource rh)
			    {
			        // A NullReferenceException here leaves _behavior null. The object is still
			        // built, and every member below throws on first use.
			        try
			            {
			                 _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)((rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:CTCNwidth"))).Resource));
			            }
			        catch (System.NullReferenceException)
			            {
			            }
			    }
	
		public virtual int CommandTimeout 
		{
			get { return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout; } 
			// Changing this changes the shared description for syntax 0, so it applies to both
			// Command overloads from then on.
			set { ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value; }
		} 
		public virtual int QuerySendValidOnTimeout 
		{
			get { return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout; } 
			set { ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value; }
		} 
		public virtual int QuerySendValidOffTimeout 
		{
			get { return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[2])).Timeout; } 
			set { ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[2])).Timeout = value; }
		} 
				/// <summary>
		/// Measures the negative duty cycle of the &quot;Current Source in seconds.
		/// </summary>
		public virtual void Command (string source)
		{
			object[] parms = new object[] {source};
			 _behavior.Invoke(0, parms);
		}
		/// <summary>
		/// Measures the negative duty cycle of the &quot;Current Source in seconds.
		/// </summary>
		public virtual void Command (object source=null)
		{
			// Command() with no argument lands here with null. Command(null) binds to the string
			// overload instead, since string is the more specific type.
			object __source = source;
			if ( source == System.DBNull.Value ) 
			{
				__source = null;
			}
			object[] parms = new object[] {__source};
			 _behavior.Invoke(0, parms);
		}
		/// <summary>
		/// Measures the negative duty cycle of the &quot;Current Source in seconds.
		/// </summary>
		public virtual void QuerySendValidOn (string source, out double value, out int result_state)
		{
			object[] parms = new object[] {source};
			object[] rtnParms = _behavior.Invoke(1, parms);
			// The reply must carry a boxed double first and a boxed int second. Any other boxed
			// type throws InvalidCastException.
			value = ((double)rtnParms[0]);
			result_state = ((int)rtnParms[1]);
		}
		/// <summary>
		/// Measures the negative duty cycle of the &quot;Current Source in seconds.
		/// </summary>
		public virtual void QuerySendValidOn ([System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source, out double value, out int result_state)
		{
			object __source = source;
			if ( source == System.DBNull.Value ) 
			{
				__source = null;
			}
			object[] parms = new object[] {__source};
			object[] rtnParms = _behavior.Invoke(1, parms);
			value = ((double)rtnParms[0]);
			result_state = ((int)rtnParms[1]);
		}
		/// <summary>
		/// Measures the negative duty cycle of the &quot;Current Source in seconds.
		/// </summary>
		public virtual void QuerySendValidOff (string source, out double value)
		{
			object[] parms = new object[] {source};
			object[] rtnParms = _behavior.Invoke(2, parms);
			value = ((double)rtnParms[0]);
		}
		/// <summary>
		/// Measures the negative duty cycle of the &quot;Current Source in seconds.
		/// </summary>
		public virtual void QuerySendValidOff ([System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source, out double value)
		{
			object __source = source;
			if ( source == System.DBNull.Value ) 
			{
				__source = null;
			}
			object[] parms = new object[] {__source};
			object[] rtnParms = _behavior.Invoke(2, parms);
			value = ((double)rtnParms[0]);
		}
	}
}
