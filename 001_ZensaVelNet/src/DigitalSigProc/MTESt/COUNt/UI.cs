using System;
using System.Runtime;
using System.Threading;

using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.DataModel;				
    
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.COUNt.UI
{
/// <summary>
///<para>Queries the number of unit intervals tested.</para>
///</summary>
	public class UIClass 
	{
		/// <summary>
		/// Null after a failed lookup; both members then throw NullReferenceException.
		/// </summary>
		private IBehavior _behavior;

	    //SubSystem constructor
		internal UIClass(ISource rh)
		{
			try
			{
				_behavior = rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MTESt:COUNt:UI")).Resource as IBehavior;
			}
			catch (NullReferenceException)
			{
			}
    	}
        /// <summary>Gets or sets the SCPI query timeout (in milliseconds).</summary>
		public virtual Int32 QueryTimeout { get { return (_behavior.Syntaxes[0] as Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription).Timeout;} set { (_behavior.Syntaxes[0] as Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription).Timeout = value; }}
		
		/// <summary>
		/// <para>
		/// Queries the number of unit intervals tested.
		/// </para>
		/// <para>
		/// This form of the remote programming command doesn't take arguments.
		/// </para>
		/// </summary>
		public virtual void Query(out System.Double unit_intervals_tested)
		{
			object[] parameters=new object[]{};
			// Query-only node, so the query sits at syntax 0, the same slot QueryTimeout reads.
			object[] returnedValues=_behavior.Invoke(0, parameters);
			// A boxed integer in the result would throw InvalidCastException; only a double
			// unboxes.
			unit_intervals_tested = (System.Double)returnedValues[0];

		}

    }
}
