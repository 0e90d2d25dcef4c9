using System;
using System.Runtime;
using System.Threading;

using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.DataModel;				
    
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.COUNt.FWAVeforms
{
/// <summary>
///<para>Queries the number of failed waveforms.</para>
///</summary>
	public class FWAVeformsClass 
	{
		/// <summary>
		/// Null after a failed lookup; QueryTimeout and Query then throw NullReferenceException.
		/// </summary>
		private IBehavior _behavior;

	    //SubSystem constructor
		internal FWAVeformsClass(ISource rh)
		{
			try
			{
				_behavior = rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MTESt:COUNt:FWAVeforms")).Resource as IBehavior;
			}
			catch (NullReferenceException)
			{
			}
    	}
        /// <summary>Gets or sets the SCPI query timeout (in milliseconds).</summary>
		public virtual Int32 QueryTimeout { get { return (_behavior.Syntaxes[0] as Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription).Timeout;} set { (_behavior.Syntaxes[0] as Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription).Timeout = value; }}
		
		/// <summary>
		/// <para>
		/// Queries the number of failed waveforms.
		/// </para>
		/// <para>
		/// This form of the remote programming command doesn't take arguments.
		/// </para>
		/// </summary>
		public virtual void Query(out System.Double number_of_failed_waveforms)
		{
			object[] parameters=new object[]{};
			// Query-only node: syntax 0 is the query and the slot QueryTimeout sets.
			object[] returnedValues=_behavior.Invoke(0, parameters);
			// The count comes back as a double, not an integer; the first returned element must be
			// a boxed double or unboxing throws InvalidCastException.
			number_of_failed_waveforms = (System.Double)returnedValues[0];

		}

    }
}
