using System;
using System.Runtime;
using System.Threading;

using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.DataModel;				
    
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.COUNt.FAILures
{
/// <summary>
///<para>Queries the number of failures of the user-selected test.</para>
///</summary>
	public class FAILuresClass 
	{
		/// <summary>
		/// Null after a failed lookup; QueryTimeout and Query then throw NullReferenceException.
		/// </summary>
		private IBehavior _behavior;

	    //SubSystem constructor
		internal FAILuresClass(ISource rh)
		{
			try
			{
				_behavior = rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MTESt:COUNt:FAILures")).Resource as IBehavior;
			}
			catch (NullReferenceException)
			{
			}
    	}
        /// <summary>Gets or sets the SCPI query timeout (in milliseconds).</summary>
		public virtual Int32 QueryTimeout { get { return (_behavior.Syntaxes[0] as Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription).Timeout;} set { (_behavior.Syntaxes[0] as Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription).Timeout = value; }}
		
		/// <summary>
		/// <para>
		/// Queries the number of failures of the user-selected test.
		/// </para>
		/// <para>
		/// This form of the remote programming command requires the following argument.
		/// </para>
		/// <para>
		/// Default value: Lead Fail Value ; Done (or pass, for UI Eye Mask, User Amplitude and User Defined Histogram) returns a 1; fail or not done returns 0.;
		/// Define the following values:lo number - 1 through 4
		/// </para>
		/// </summary>
		public virtual void Query(System.String number, out System.Double number_of_failures)
		{
			// The test number is sent as text, such as "1" through "4"; it is not range-checked
			// here.
			object[] parameters=new object[]{number};
			// With no command form, the query is syntax 0, the slot QueryTimeout uses.
			object[] returnedValues=_behavior.Invoke(0, parameters);
			// Per the summary, 1 means done or pass and 0 means fail or not done; the value must
			// be a boxed double.
			number_of_failures = (System.Double)returnedValues[0];

		}

    }
}
