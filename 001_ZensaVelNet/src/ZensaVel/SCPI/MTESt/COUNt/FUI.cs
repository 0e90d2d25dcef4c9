using System;
using System.Runtime;
using System.Threading;

using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.DataModel;				
    
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.COUNt.FUI
{
/// <summary>
///<para>Returns "-1" if Q-factor mode is off. Lists the number of unit intervals failed.</para>
///</summary>
	public class FUIClass 
	{
		/// <summary>
		/// Null after a failed lookup; QueryTimeout and Query then throw NullReferenceException.
		/// </summary>
		private IBehavior _behavior;

	    //SubSystem constructor
		internal FUIClass(ISource rh)
		{
			try
			{
				_behavior = rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MTESt:COUNt:FUI")).Resource as IBehavior;
			}
			catch (NullReferenceException)
			{
			}
    	}
        /// <summary>Gets or sets the SCPI query timeout (in milliseconds).</summary>
		public virtual Int32 QueryTimeout { get { return (_behavior.Syntaxes[0] as Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription).Timeout;} set { (_behavior.Syntaxes[0] as Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription).Timeout = value; }}
		
		/// <summary>
		/// <para>
		/// Returns "-1" if Q-factor mode is off. Lists the number of unit intervals failed.
		/// </para>
		/// <para>
		/// This form of the remote programming command doesn't take arguments.
		/// </para>
		/// <para>
		/// Integer ; Min: 0 / Max: 4294967295; Default value: 0
		/// </para>
		/// <para>
		/// /MTESt:COUNt:FUI? returns 24 if Q Factor is off and 24 unit intervals failed. Returns -1 if Q Factor mode is ON.
		/// </para>
		/// </summary>
		public virtual void Query(out System.Double unit_interval_failures)
		{
			object[] parameters=new object[]{};
			// Query-only node, so the query is syntax 0.
			object[] returnedValues=_behavior.Invoke(0, parameters);
			// A double holds the full documented range: 4294967295 exceeds Int32.MaxValue
			// (2147483647), and the -1 sentinel fits as well. Callers must check for -1 before
			// treating the value as a count.
			unit_interval_failures = (System.Double)returnedValues[0];

		}

    }
}
