using System;
using System.Runtime;
using System.Threading;

using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.DataModel;				
    
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.AVERage
{
/// <summary>
///<para>Represents the MTESt:AVERage subsystem commands.</para>
///</summary>
	public class AVERageClass 
	{
		/// <summary>
		/// Null if the MTESt:AVERage lookup fails; the COUNt child is still built and does not
		/// depend on this field.
		/// </summary>
		private IBehavior _behavior;

		    //Field
		private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.AVERage.COUNt.COUNtClass _COUNtField;

	    //SubSystem constructor
		internal AVERageClass(ISource rh)
		{
			try
			{
				_behavior = rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MTESt:AVERage")).Resource as IBehavior;
			}
			catch (NullReferenceException)
			{
			}
			// Built after and outside the try, so the child exists even when this node's own
			// lookup failed; it resolves MTESt:AVERage:COUNt from the same source.
			_COUNtField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.AVERage.COUNt.COUNtClass(rh);
    	}
        /// <summary>Gets or sets the SCPI command timeout (in milliseconds).</summary>
		public virtual Int32 CommandTimeout { get { return (_behavior.Syntaxes[0] as Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription).Timeout;} set { (_behavior.Syntaxes[0] as Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription).Timeout = value; }}
		/// <summary>Gets or sets the SCPI query timeout (in milliseconds).</summary>
		public virtual Int32 QueryTimeout { get { return (_behavior.Syntaxes[1] as Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription).Timeout;} set { (_behavior.Syntaxes[1] as Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription).Timeout = value; }}
		
	    //Property returning children sub-systems
		public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.AVERage.COUNt.COUNtClass COUNt { get { return _COUNtField; } }
		
		/// <summary>
		/// <para>
		/// This command to averages.
		/// </para>
		/// <para>
		/// This form of the remote programming command requires the following argument.
		/// </para>
		/// <para>
		/// Data type: Boolean ; Default value: On (1) ; Define the following values:boolean - Enable ON=1 / Disable OFF=0 ;
		/// </para>
		/// </summary>
		public virtual void Command(System.Boolean boolean)
		{
			// The three Command overloads send the same syntax 0 and differ only in argument type:
			// Boolean, integer or text.
			object[] parameters=new object[]{boolean};
			_behavior.Invoke(0, parameters);

		}

		/// <summary>
		/// <para>
		/// This command to averages.
		/// </para>
		/// <para>
		/// This form of the remote programming command requires the following argument.
		/// </para>
		/// <para>
		/// Data type: Boolean ; Default value: On (1) ; Define the following values:boolean - Enable ON=1 / Disable OFF=0 ;
		/// </para>
		/// </summary>
		public virtual void Command(System.Int32 boolean)
		{
			// Integer form, 1 for on and 0 for off; other integers go out unchecked.
			object[] parameters=new object[]{boolean};
			_behavior.Invoke(0, parameters);

		}

		/// <summary>
		/// <para>
		/// This command to averages.
		/// </para>
		/// <para>
		/// This form of the remote programming command requires the following argument.
		/// </para>
		/// <para>
		/// Define the following values:boolean - Enable ON=1 / Disable OFF=0 ;
		/// </para>
		/// </summary>
		public virtual void Command(System.String boolean)
		{
			// Text form for keywords such as ON or OFF, passed verbatim.
			object[] parameters=new object[]{boolean};
			_behavior.Invoke(0, parameters);

		}

		/// <summary>
		/// <para>
		/// This command to averages.
		/// </para>
		/// <para>
		/// This form of the remote programming command doesn't take arguments.
		/// </para>
		/// </summary>
		public virtual void Query(out System.Int32 average)
		{
			object[] parameters=new object[]{};
			object[] returnedValues=_behavior.Invoke(1, parameters);
			// The state comes back as Int32, 1 or 0, not as Boolean; a boxed value of any other
			// type throws InvalidCastException.
			average = (System.Int32)returnedValues[0];

		}

    }
}
