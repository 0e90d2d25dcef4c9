namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.EDGE
{
	/// <summary>
	/// Wraps the MEASure:EDGE node. It has only two syntaxes: 0 for every Command overload and 1
	/// for every Query overload.
	/// </summary>
	public  class EDGEClass
	{
			     private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
			     internal EDGEClass (Keysight.CommandExpert.InstrumentAbstraction.ISource rh)
			    {
			        // If the node or its resource is missing, the NullReferenceException is
			        // swallowed and _behavior stays null. The first Invoke or Timeout access then
			        // throws.
			        try
			            {
			                 _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)((rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:EDGE"))).Resource));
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
		/// <summary>
		/// All Query overloads invoke syntax 1, so this one value governs them all.
		/// </summary>
		public virtual int QueryTimeout 
		{
			get { return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout; } 
			set { ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value; }
		} 
				/// <summary>
		/// Measures the edge of a signal with respect to Threshold used to determine leading, trailing
		///  
		/// and transitional edges on the specified source.
		/// </summary>
		public virtual void Command (string source, int direction)
		{
			// Direction goes to Invoke boxed as an int here and as a string in the next overload.
			// The same slot carries either type.
			object[] parms = new object[] {source,direction};
			 _behavior.Invoke(0, parms);
		}
		/// <summary>
		/// Measures the edge of a signal with respect to Threshold used to determine leading, trailing
		///  
		/// and transitional edges on the specified source.
		/// </summary>
		public virtual void Command (string source, string direction)
		{
			object[] parms = new object[] {source,direction};
			 _behavior.Invoke(0, parms);
		}
		/// <summary>
		/// Measures the edge of a signal with respect to Threshold used to determine leading, trailing
		///  
		/// and transitional edges on the specified source.
		/// </summary>
		public virtual void Command (string source, object direction=null)
		{
			// DBNull.Value becomes null, so an explicit database null and an omitted direction
			// look the same to Invoke.
			object __direction = direction;
			if ( direction == System.DBNull.Value ) 
			{
				__direction = null;
			}
			object[] parms = new object[] {source,__direction};
			 _behavior.Invoke(0, parms);
		}
		/// <summary>
		/// Measures the edge of a signal with respect to Threshold used to determine leading, trailing
		///  
		/// and transitional edges on the specified source.
		/// </summary>
		public virtual void Command ([System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source, int direction)
		{
			// A call with a string source, even a literal null, binds to a string overload. This
			// one only receives a source typed as object.
			object __source = source;
			if ( source == System.DBNull.Value ) 
			{
				__source = null;
			}
			object[] parms = new object[] {__source,direction};
			 _behavior.Invoke(0, parms);
		}
		/// <summary>
		/// Measures the edge of a signal with respect to Threshold used to determine leading, trailing
		///  
		/// and transitional edges on the specified source.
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
		/// Measures the edge of a signal with respect to Threshold used to determine leading, trailing
		///  
		/// and transitional edges on the specified source.
		/// </summary>
		public virtual void Command (object source=null, object direction=null)
		{
			// Each argument is normalized on its own, so either one, both or neither can reach
			// Invoke as null. Command() with no arguments sends two nulls.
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
		/// Measures the edge of a signal with respect to Threshold used to determine leading, trailing
		///  
		/// and transitional edges on the specified source.
		/// </summary>
		public virtual void Query (string source, int direction, out string edge)
		{
			object[] parms = new object[] {source,direction};
			object[] rtnParms = _behavior.Invoke(1, parms);
			// A string cast does not unbox. A null reply comes back as null, and a non-string
			// reply throws InvalidCastException.
			edge = ((string)rtnParms[0]);
		}
		/// <summary>
		/// Measures the edge of a signal with respect to Threshold used to determine leading, trailing
		///  
		/// and transitional edges on the specified source.
		/// </summary>
		public virtual void Query (string source, string direction, out string edge)
		{
			object[] parms = new object[] {source,direction};
			object[] rtnParms = _behavior.Invoke(1, parms);
			edge = ((string)rtnParms[0]);
		}
		/// <summary>
		/// Measures the edge of a signal with respect to Threshold used to determine leading, trailing
		///  
		/// and transitional edges on the specified source.
		/// </summary>
		public virtual void Query (string source, [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object direction, out string edge)
		{
			object __direction = direction;
			if ( direction == System.DBNull.Value ) 
			{
				__direction = null;
			}
			object[] parms = new object[] {source,__direction};
			object[] rtnParms = _behavior.Invoke(1, parms);
			edge = ((string)rtnParms[0]);
		}
		/// <summary>
		/// Measures the edge of a signal with respect to Threshold used to determine leading, trailing
		///  
		/// and transitional edges on the specified source.
		/// </summary>
		public virtual void Query ([System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source, int direction, out string edge)
		{
			object __source = source;
			if ( source == System.DBNull.Value ) 
			{
				__source = null;
			}
			object[] parms = new object[] {__source,direction};
			object[] rtnParms = _behavior.Invoke(1, parms);
			edge = ((string)rtnParms[0]);
		}
		/// <summary>
		/// Measures the edge of a signal with respect to Threshold used to determine leading, trailing
		///  
		/// and transitional edges on the specified source.
		/// </summary>
		public virtual void Query ([System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source, string direction, out string edge)
		{
			object __source = source;
			if ( source == System.DBNull.Value ) 
			{
				__source = null;
			}
			object[] parms = new object[] {__source,direction};
			object[] rtnParms = _behavior.Invoke(1, parms);
			edge = ((string)rtnParms[0]);
		}
		/// <summary>
		/// Measures the edge of a signal with respect to Threshold used to determine leading, trailing
		///  
		/// and transitional edges on the specified source.
		/// </summary>
		public virtual void Query ([System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source, [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object direction, out string edge)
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
			object[] rtnParms = _behavior.Invoke(1, parms);
			edge = ((string)rtnParms[0]);
		}
	}
}
