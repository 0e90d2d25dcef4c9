using System;
using System.Runtime;
using System.Threading;

using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.DataModel;				
    
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.AFIT
{
/// <summary>
///<para>This command allows you to read AFIT parameters for measurement device.</para>
///</summary>
	public class AFITClass 
	{
		/// <summary>
		/// Null after a failed lookup; every member then throws NullReferenceException on use.
		/// </summary>
		private IBehavior _behavior;

	    //SubSystem constructor
		internal AFITClass(ISource rh)
		{
			try
			{
				_behavior = rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MTESt:AFIT")).Resource as IBehavior;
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
		/// This command allows you to read AFIT parameters for measurement device.
		/// </para>
		/// <para>
		/// This form of the remote programming command requires the following argument.
		/// </para>
		/// <para>
		/// AEFI? (@file_path); Queries and returns the comma-separated program, AFIT1:0.8, AFIT2:0.8, AFIT3:0.8, AFIT4:0.8. Returns a string of ASCII
		/// characters.
		/// </para>
		/// </summary>
		public virtual void Command(System.String afit)
		{
			// The afit text is sent verbatim on syntax 0; no parsing or format check happens here.
			object[] parameters=new object[]{afit};
			_behavior.Invoke(0, parameters);

		}

		/// <summary>
		/// <para>
		/// This command allows you to read AFIT parameters for measurement device.
		/// </para>
		/// <para>
		/// This form of the remote programming command doesn't take arguments.
		/// </para>
		/// <para>
		/// AEFI? (@file_path); Queries and returns the comma-separated program, AFIT1:0.8, AFIT2:0.8, AFIT3:0.8, AFIT4:0.8. Returns a string of ASCII
		/// characters.
		/// </para>
		/// </summary>
		public virtual void Query(out System.String afit)
		{
			object[] parameters=new object[]{};
			// The query takes no arguments and uses syntax 1, where QueryTimeout applies.
			object[] returnedValues=_behavior.Invoke(1, parameters);
			// The whole comma-separated ASCII reply is returned as one string, for example
			// "AFIT1:0.8, AFIT2:0.8, AFIT3:0.8, AFIT4:0.8". Splitting it into values is left to
			// the caller.
			afit = (System.String)returnedValues[0];

		}

    }
}
