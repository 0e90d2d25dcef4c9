/*
 * Sends the volts overshoot measurement through one behavior node, looked up at
 * "MEASure:VOVershoot", and hands back its results. Each method packs its arguments into an object
 * array in source-then-direction order. It then calls Invoke with a syntax index: 0 for the
 * command, 1 for QuerySendValidOff and 2 for QuerySendValidOn. Each Timeout property reads and
 * writes the syntax description at the same index as its call. The behavior must resolve in the
 * constructor before any member is used.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.VOVershoot
{
	public  class VOVershootClass
	{
			     private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
			     /// <summary>
			     /// A NullReferenceException during the node lookup is swallowed, leaving _behavior
			     /// null, so every later property or method throws NullReferenceException on first
			     /// use.
			     /// </summary>
			     internal VOVershootClass (Keysight.CommandExpert.InstrumentAbstraction.ISource rh)
			    {
			        try
			            {
			                 _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)((rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:VOVershoot"))).Resource));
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
		/// Index 1 must stay matched to the Invoke(1, ...) calls of QuerySendValidOff; a mismatch
		/// would apply this timeout to the other query.
		/// </summary>
		public virtual int QuerySendValidOffTimeout 
		{
			get { return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout; } 
			set { ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value; }
		} 
		/// <summary>
		/// Index 2 pairs with the Invoke(2, ...) calls of QuerySendValidOn, which return a result
		/// state besides the value.
		/// </summary>
		public virtual int QuerySendValidOnTimeout 
		{
			get { return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[2])).Timeout; } 
			set { ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[2])).Timeout = value; }
		} 
				/// <summary>
		/// Measures the volts overshoot on a waveform.
		/// </summary>
		public virtual void Command (string source, string direction)
		{
			object[] parms = new object[] {source,direction};
			 _behavior.Invoke(0, parms);
		}
		/// <summary>
		/// Measures the volts overshoot on a waveform.
		/// </summary>
		public virtual void Command (string source, object direction=null)
		{
			// Command has no int overload, so an int direction binds here boxed and passes through
			// unchanged; an omitted direction arrives as null.
			object __direction = direction;
			// DBNull.Value is mapped to null so the behavior receives it the same way as an
			// omitted direction; any other value, including a string, passes as is.
			if ( direction == System.DBNull.Value ) 
			{
				__direction = null;
			}
			object[] parms = new object[] {source,__direction};
			 _behavior.Invoke(0, parms);
		}
		/// <summary>
		/// Measures the volts overshoot on a waveform.
		/// </summary>
		public virtual void QuerySendValidOff (string source, int direction, out double vovershoot)
		{
			object[] parms = new object[] {source,direction};
			object[] rtnParms = _behavior.Invoke(1, parms);
			// The cast unboxes the first returned element and throws InvalidCastException unless
			// the behavior put a boxed double there.
			vovershoot = ((double)rtnParms[0]);
		}
		/// <summary>
		/// Measures the volts overshoot on a waveform.
		/// </summary>
		public virtual void QuerySendValidOff (string source, string direction, out double vovershoot)
		{
			object[] parms = new object[] {source,direction};
			object[] rtnParms = _behavior.Invoke(1, parms);
			vovershoot = ((double)rtnParms[0]);
		}
		/// <summary>
		/// Measures the volts overshoot on a waveform.
		/// </summary>
		public virtual void QuerySendValidOff (string source, [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object direction, out double vovershoot)
		{
			object __direction = direction;
			// Same DBNull-to-null mapping as the command, applied before the query's argument
			// array is built.
			if ( direction == System.DBNull.Value ) 
			{
				__direction = null;
			}
			object[] parms = new object[] {source,__direction};
			object[] rtnParms = _behavior.Invoke(1, parms);
			vovershoot = ((double)rtnParms[0]);
		}
		/// <summary>
		/// Measures the volts overshoot on a waveform.
		/// </summary>
		public virtual void QuerySendValidOn (string source, int direction, out double vovershoot, out int result_state)
		{
			object[] parms = new object[] {source,direction};
			object[] rtnParms = _behavior.Invoke(2, parms);
			vovershoot = ((double)rtnParms[0]);
			// The valid-on syntax returns two elements, the measured overshoot at 0 and
			// result_state as a boxed int at 1.
			result_state = ((int)rtnParms[1]);
		}
		/// <summary>
		/// Measures the volts overshoot on a waveform.
		/// </summary>
		public virtual void QuerySendValidOn (string source, string direction, out double vovershoot, out int result_state)
		{
			object[] parms = new object[] {source,direction};
			object[] rtnParms = _behavior.Invoke(2, parms);
			vovershoot = ((double)rtnParms[0]);
			result_state = ((int)rtnParms[1]);
		}
		/// <summary>
		/// Measures the volts overshoot on a waveform.
		/// </summary>
		public virtual void QuerySendValidOn (string source, [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object direction, out double vovershoot, out int result_state)
		{
			object __direction = direction;
			if ( direction == System.DBNull.Value ) 
			{
				__direction = null;
			}
			object[] parms = new object[] {source,__direction};
			object[] rtnParms = _behavior.Invoke(2, parms);
			vovershoot = ((double)rtnParms[0]);
			result_state = ((int)rtnParms[1]);
		}
	}
}
