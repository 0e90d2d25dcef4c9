namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.VPReshoot
{
	/// <summary>
	/// Wraps the MEASure:VPReshoot node. Syntax 0 is every Command overload, 1 is every
	/// QuerySendValidOff and 2 is every QuerySendValidOn, the reverse of CDRRate's query order.
	/// </summary>
	public  class VPReshootClass
	{
			     private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
			     internal VPReshootClass (Keysight.CommandExpert.InstrumentAbstraction.ISource rh)
			    {
			        // A NullReferenceException during lookup is swallowed and _behavior stays
			        // null. The object is usable only until a member touches it, which then
			        // throws.
			        try
			            {
			                 _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)((rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:VPReshoot"))).Resource));
			            }
			        catch (System.NullReferenceException)
			            {
			            }
			    }
	
		public virtual int CommandTimeout 
		{
			get { return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout; } 
			// This writes the shared syntax 0 description, so all six Command overloads use the
			// new timeout from then on.
			set { ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value; }
		} 
		public virtual int QuerySendValidOffTimeout 
		{
			// Index 1 is the QuerySendValidOff group here. Swapping this with the next property
			// would cross the two timeouts.
			get { return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout; } 
			set { ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value; }
		} 
		public virtual int QuerySendValidOnTimeout 
		{
			get { return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[2])).Timeout; } 
			set { ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[2])).Timeout = value; }
		} 
				/// <summary>
		/// Measures the volts level of the second (negative) peak in a waveform.
		/// </summary>
		public virtual void Command (string source, int direction)
		{
			// Direction is passed boxed as an int in this overload and as a string in the next.
			// Invoke receives either type in the same slot.
			object[] parms = new object[] {source,direction};
			 _behavior.Invoke(0, parms);
		}
		/// <summary>
		/// Measures the volts level of the second (negative) peak in a waveform.
		/// </summary>
		public virtual void Command (string source, string direction)
		{
			object[] parms = new object[] {source,direction};
			 _behavior.Invoke(0, parms);
		}
		/// <summary>
		/// Measures the volts level of the second (negative) peak in a waveform.
		/// </summary>
		public virtual void Command (string source, object direction=null)
		{
			// DBNull.Value is mapped to null, so an omitted direction and DBNull.Value send
			// identical argument arrays.
			object __direction = direction;
			if ( direction == System.DBNull.Value ) 
			{
				__direction = null;
			}
			object[] parms = new object[] {source,__direction};
			 _behavior.Invoke(0, parms);
		}
		/// <summary>
		/// Measures the volts level of the second (negative) peak in a waveform.
		/// </summary>
		public virtual void Command ([System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source, int direction)
		{
			// A string source, including a literal null, binds to the string overloads. This one
			// is reached only when source is typed as object.
			object __source = source;
			if ( source == System.DBNull.Value ) 
			{
				__source = null;
			}
			object[] parms = new object[] {__source,direction};
			 _behavior.Invoke(0, parms);
		}
		/// <summary>
		/// Measures the volts level of the second (negative) peak in a waveform.
		/// </summary>
		public virtual void Command ([System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source, string direction)
		{
			object __source = source;
			if ( source == System.DBNull.Value ) 
			{
				__source = null;
			}
			object[] parms = new object[] {__source,direction};
			 _behavior.Invoke(0, parms);
		}
		/// <summary>
		/// Measures the volts level of the second (negative) peak in a waveform.
		/// </summary>
		public virtual void Command (object source=null, object direction=null)
		{
			// Both arguments are normalized independently. Command() with no arguments sends two
			// nulls to syntax 0.
			object __source = source;
			if ( source == System.DBNull.Value ) 
			{
				__source = null;
			}
			object __direction = direction;
			if ( direction == System.DBNull.Value ) 
			{
				__direction = null;
			}
			object[] parms = new object[] {__source,__direction};
			 _behavior.Invoke(0, parms);
		}
		/// <summary>
		/// Measures the volts level of the second (negative) peak in a waveform.
		/// </summary>
		public virtual void QuerySendValidOff (string source, int direction, out double vpreshoot)
		{
			object[] parms = new object[] {source,direction};
			object[] rtnParms = _behavior.Invoke(1, parms);
			// Syntax 1 must reply with a boxed double at index 0, or the unboxing cast throws
			// InvalidCastException.
			vpreshoot = ((double)rtnParms[0]);
		}
		/// <summary>
		/// Measures the volts level of the second (negative) peak in a waveform.
		/// </summary>
		public virtual void QuerySendValidOff (string source, string direction, out double vpreshoot)
		{
			object[] parms = new object[] {source,direction};
			object[] rtnParms = _behavior.Invoke(1, parms);
			vpreshoot = ((double)rtnParms[0]);
		}
		/// <summary>
		/// Measures the volts level of the second (negative) peak in a waveform.
		/// </summary>
		public virtual void QuerySendValidOff (string source, [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object direction, out double vpreshoot)
		{
			object __direction = direction;
			if ( direction == System.DBNull.Value ) 
			{
				__direction = null;
			}
			object[] parms = new object[] {source,__direction};
			object[] rtnParms = _behavior.Invoke(1, parms);
			vpreshoot = ((double)rtnParms[0]);
		}
		/// <summary>
		/// Measures the volts level of the second (negative) peak in a waveform.
		/// </summary>
		public virtual void QuerySendValidOff ([System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source, int direction, out double vpreshoot)
		{
			object __source = source;
			if ( source == System.DBNull.Value ) 
			{
				__source = null;
			}
			object[] parms = new object[] {__source,direction};
			object[] rtnParms = _behavior.Invoke(1, parms);
			vpreshoot = ((double)rtnParms[0]);
		}
		/// <summary>
		/// Measures the volts level of the second (negative) peak in a waveform.
		/// </summary>
		public virtual void QuerySendValidOff ([System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source, string direction, out double vpreshoot)
		{
			object __source = source;
			if ( source == System.DBNull.Value ) 
			{
				__source = null;
			}
			object[] parms = new object[] {__source,direction};
			object[] rtnParms = _behavior.Invoke(1, parms);
			vpreshoot = ((double)rtnParms[0]);
		}
		/// <summary>
		/// Measures the volts level of the second (negative) peak in a waveform.
		/// </summary>
		public virtual void QuerySendValidOff ([System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source, [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object direction, out double vpreshoot)
		{
			// Either argument may reach Invoke as null. The query still expects a double back.
			object __source = source;
			if ( source == System.DBNull.Value ) 
			{
				__source = null;
			}
			object __direction = direction;
			if ( direction == System.DBNull.Value ) 
			{
				__direction = null;
			}
			object[] parms = new object[] {__source,__direction};
			object[] rtnParms = _behavior.Invoke(1, parms);
			vpreshoot = ((double)rtnParms[0]);
		}
		/// <summary>
		/// Measures the volts level of the second (negative) peak in a waveform.
		/// </summary>
		public virtual void QuerySendValidOn (string source, int direction, out double vpreshoot, out int result_state)
		{
			object[] parms = new object[] {source,direction};
			object[] rtnParms = _behavior.Invoke(2, parms);
			// Syntax 2 must reply with a boxed double at 0 and a boxed int at 1. The Off group
			// returns no result_state.
			vpreshoot = ((double)rtnParms[0]);
			result_state = ((int)rtnParms[1]);
		}
		/// <summary>
		/// Measures the volts level of the second (negative) peak in a waveform.
		/// </summary>
		public virtual void QuerySendValidOn (string source, string direction, out double vpreshoot, out int result_state)
		{
			object[] parms = new object[] {source,direction};
			object[] rtnParms = _behavior.Invoke(2, parms);
			vpreshoot = ((double)rtnParms[0]);
			result_state = ((int)rtnParms[1]);
		}
		/// <summary>
		/// Measures the volts level of the second (negative) peak in a waveform.
		/// </summary>
		public virtual void QuerySendValidOn (string source, [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object direction, out double vpreshoot, out int result_state)
		{
			object __direction = direction;
			if ( direction == System.DBNull.Value ) 
			{
				__direction = null;
			}
			object[] parms = new object[] {source,__direction};
			object[] rtnParms = _behavior.Invoke(2, parms);
			vpreshoot = ((double)rtnParms[0]);
			result_state = ((int)rtnParms[1]);
		}
		/// <summary>
		/// Measures the volts level of the second (negative) peak in a waveform.
		/// </summary>
		public virtual void QuerySendValidOn ([System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source, int direction, out double vpreshoot, out int result_state)
		{
			object __source = source;
			if ( source == System.DBNull.Value ) 
			{
				__source = null;
			}
			object[] parms = new object[] {__source,direction};
			object[] rtnParms = _behavior.Invoke(2, parms);
			vpreshoot = ((double)rtnParms[0]);
			result_state = ((int)rtnParms[1]);
		}
		/// <summary>
		/// Measures the volts level of the second (negative) peak in a waveform.
		/// </summary>
		public virtual void QuerySendValidOn ([System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source, string direction, out double vpreshoot, out int result_state)
		{
			object __source = source;
			if ( source == System.DBNull.Value ) 
			{
				__source = null;
			}
			object[] parms = new object[] {__source,direction};
			object[] rtnParms = _behavior.Invoke(2, parms);
			vpreshoot = ((double)rtnParms[0]);
			result_state = ((int)rtnParms[1]);
		}
		/// <summary>
		/// Measures the volts level of the second (negative) peak in a waveform.
		/// </summary>
		public virtual void QuerySendValidOn ([System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source, [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object direction, out double vpreshoot, out int result_state)
		{
			object __source = source;
			if ( source == System.DBNull.Value ) 
			{
				__source = null;
			}
			object __direction = direction;
			if ( direction == System.DBNull.Value ) 
			{
				__direction = null;
			}
			object[] parms = new object[] {__source,__direction};
			object[] rtnParms = _behavior.Invoke(2, parms);
			vpreshoot = ((double)rtnParms[0]);
			result_state = ((int)rtnParms[1]);
		}
	}
}
