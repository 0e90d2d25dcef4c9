using System;
using System.Runtime;
using System.Threading;

using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.DataModel;				
    
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.AMASk.UNITs
{
/// <summary>
///<para>Sets the amplitude measurement units for the eye diagram test.</para>
///</summary>
	public class UNITsClass 
	{
		/// <summary>
		/// Null after a failed lookup; both timeout properties and both methods then throw
		/// NullReferenceException.
		/// </summary>
		private IBehavior _behavior;

	    //SubSystem constructor
		internal UNITsClass(ISource rh)
		{
			try
			{
				// Only NullReferenceException is caught; any other exception from GetNode reaches
				// the caller of the constructor.
				_behavior = rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MTESt:AMASk:UNITs")).Resource as IBehavior;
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
		/// Sets the amplitude measurement units for the eye diagram test.
		/// </para>
		/// <para>
		/// This form of the remote programming command requires the following argument.
		/// </para>
		/// <para>
		/// :MTES:EYE:UNIT MILLIVOLTS; This example sets the amplitude measurement units for the eye diagram test.
		/// </para>
		/// </summary>
		public virtual void Command(System.String units)
		{
			// The unit keyword, for example MILLIVOLTS, is sent verbatim on syntax 0 with no check
			// against allowed values.
			object[] parameters=new object[]{units};
			_behavior.Invoke(0, parameters);

		}

		/// <summary>
		/// <para>
		/// Sets the amplitude measurement units for the eye diagram test.
		/// </para>
		/// <para>
		/// This form of the remote programming command doesn't take arguments.
		/// </para>
		/// <para>
		/// :MTES:EYE:UNIT?; This example returns the amplitude measurement units for the eye diagram test.
		/// </para>
		/// </summary>
		public virtual void Query(out System.String units)
		{
			object[] parameters=new object[]{};
			// Syntax 1 is the query; its result comes back as the first element of the returned
			// array.
			object[] returnedValues=_behavior.Invoke(1, parameters);
			// The cast requires a string; any other boxed type throws InvalidCastException.
			units = (System.String)returnedValues[0];

		}

    }
}
