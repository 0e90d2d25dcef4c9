using System;
using System.Runtime;
using System.Threading;

using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.DataModel;				
    
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.AMASk.SOURce
{
/// <summary>
///<para>This command designates the waveform that will be used to create the mask.</para>
///</summary>
	public class SOURceClass 
	{
		/// <summary>
		/// Syntaxes[0] is the command form and Syntaxes[1] the query form; the Invoke indexes below
		/// must stay paired with the timeout properties.
		/// </summary>
		private IBehavior _behavior;

	    //SubSystem constructor
		internal SOURceClass(ISource rh)
		{
			try
			{
				_behavior = rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MTESt:AMASk:SOURce")).Resource as IBehavior;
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
		/// This command designates the waveform that will be used to create the mask. The waveforms
		/// are created by using the digital channels DC1 to DC8.
		/// </para>
		/// <para>
		/// This form of the remote programming command requires the following argument.
		/// </para>
		/// <para>
		/// MTEST:AMASK:SOURCE DC3; This example specifies DC3 as the source for creating Mask from a waveform.
		/// </para>
		/// </summary>
		public virtual void Command(System.String source)
		{
			// The source name, such as DC3, is sent as given; the DC1 to DC8 range is not enforced
			// here.
			object[] parameters=new object[]{source};
			_behavior.Invoke(0, parameters);

		}

		/// <summary>
		/// <para>
		/// This command designates the waveform that will be used to create the mask. The waveforms
		/// are created by using the digital channels DC1 to DC8.
		/// </para>
		/// <para>
		/// This form of the remote programming command doesn't take arguments.
		/// </para>
		/// <para>
		/// MTEST:AMASK:SOURCE?; Returns the source used for creating Mask from a waveform.
		/// </para>
		/// </summary>
		public virtual void Query(out System.String source)
		{
			object[] parameters=new object[]{};
			// The query takes no arguments and uses syntax 1, which is the slot QueryTimeout sets.
			object[] returnedValues=_behavior.Invoke(1, parameters);
			// Only the first returned value is read. An empty result throws
			// IndexOutOfRangeException, a non-string throws InvalidCastException, and null passes
			// through as null.
			source = (System.String)returnedValues[0];

		}

    }
}
