using System;
using System.Runtime;
using System.Threading;

using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.DataModel;				
    
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.AVERage.COUNt
{
/// <summary>
///<para>Allows you to change the number of times that the test result is averaged.</para>
///</summary>
	public class COUNtClass 
	{
		/// <summary>
		/// Null after a failed lookup, so every member here throws NullReferenceException on use.
		/// </summary>
		private IBehavior _behavior;

	    //SubSystem constructor
		internal COUNtClass(ISource rh)
		{
			try
			{
				_behavior = rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MTESt:AVERage:COUNt")).Resource as IBehavior;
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
		/// Allows you to change the number of times that the test result is averaged.
		/// </para>
		/// <para>
		/// This form of the remote programming command requires the following argument.
		/// </para>
		/// <para>
		/// Data type: Integer ; Default value: 2 ; Min: 1 / Max: 65536
		/// </para>
		/// </summary>
		public virtual void Command(System.Int32 count_value)
		{
			// The range 1 to 65536 fits Int32 with room to spare; the value is not range-checked
			// before sending.
			object[] parameters=new object[]{count_value};
			_behavior.Invoke(0, parameters);

		}

		/// <summary>
		/// <para>
		/// Allows you to change the number of times that the test result is averaged.
		/// </para>
		/// <para>
		/// This form of the remote programming command requires the following argument.
		/// </para>
		/// <para>
		/// Data type: Discrete,DEFault,MINimum|MAXimum ;
		/// Define the following values:DEFault|MINimum|MAXimum
		/// </para>
		/// </summary>
		public virtual void Command(System.String count_value)
		{
			// Keyword form for DEFault, MINimum or MAXimum, sent as text on the same syntax 0.
			object[] parameters=new object[]{count_value};
			_behavior.Invoke(0, parameters);

		}

		/// <summary>
		/// <para>
		/// Allows you to change the number of times that the test result is averaged.
		/// </para>
		/// <para>
		/// This form of the remote programming command doesn't take arguments.
		/// </para>
		/// </summary>
		public virtual void Query(out System.Int32 value)
		{
			object[] parameters=new object[]{};
			// Syntax 1 is the query; QueryTimeout sets its timeout.
			object[] returnedValues=_behavior.Invoke(1, parameters);
			// The count must come back as a boxed Int32; a double or string result throws
			// InvalidCastException on unboxing.
			value = (System.Int32)returnedValues[0];

		}

    }
}
