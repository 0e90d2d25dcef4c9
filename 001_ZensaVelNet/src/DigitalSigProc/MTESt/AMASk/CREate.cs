using System;
using System.Runtime;
using System.Threading;

using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.DataModel;				
    
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.AMASk.CREate
{
/// <summary>
///<para>This command uses the current waveform and creates a mask by using X Delta, Y Delta and selected
///difference calculation method.</para>
///</summary>
	public class CREateClass 
	{
		/// <summary>
		/// Stays null when the node lookup fails, so CommandTimeout and Command throw
		/// NullReferenceException on first use instead of at construction.
		/// </summary>
		private IBehavior _behavior;

	    //SubSystem constructor
		internal CREateClass(ISource rh)
		{
			// A null source, or GetNode returning null, raises NullReferenceException here; it is
			// swallowed so the parent tree can still be built.
			try
			{
				_behavior = rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MTESt:AMASk:CREate")).Resource as IBehavior;
			}
			catch (NullReferenceException)
			{
			}
    	}
        /// <summary>Gets or sets the SCPI command timeout (in milliseconds).</summary>
		public virtual Int32 CommandTimeout { get { return (_behavior.Syntaxes[0] as Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription).Timeout;} set { (_behavior.Syntaxes[0] as Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription).Timeout = value; }}
		
		/// <summary>
		/// <para>
		/// This command uses the current waveform and creates a mask by using X Delta, Y Delta and selected
		/// difference calculation method.
		/// </para>
		/// <para>
		/// This form of the remote programming command doesn't take arguments.
		/// </para>
		/// <para>
		/// - MTEST:AMASK:CREATE; This example uses the current waveform and creates a mask by using the current X Delta, Y Delta and
		/// AMask Units enabled or disabled on source channel 1.
		/// </para>
		/// </summary>
		public virtual void Command()
		{
			// An empty array sends syntax 0 with no arguments.
			object[] parameters=new object[]{};
			_behavior.Invoke(0, parameters);

		}

    }
}
