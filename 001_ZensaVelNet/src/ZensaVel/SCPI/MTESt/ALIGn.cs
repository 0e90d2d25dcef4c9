using System;
using System.Runtime;
using System.Threading;

using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.DataModel;				
    
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.ALIGn
{
/// <summary>
///<para>This command allows you to initiate internal temperature alignment.</para>
///</summary>
	public class ALIGnClass 
	{
		/// <summary>
		/// Null after a failed lookup; CommandTimeout and Command then throw
		/// NullReferenceException.
		/// </summary>
		private IBehavior _behavior;

	    //SubSystem constructor
		internal ALIGnClass(ISource rh)
		{
			// Only NullReferenceException is swallowed; other exceptions from GetNode reach the
			// caller.
			try
			{
				_behavior = rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MTESt:ALIGn")).Resource as IBehavior;
			}
			catch (NullReferenceException)
			{
			}
    	}
        /// <summary>Gets or sets the SCPI command timeout (in milliseconds).</summary>
		public virtual Int32 CommandTimeout { get { return (_behavior.Syntaxes[0] as Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription).Timeout;} set { (_behavior.Syntaxes[0] as Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription).Timeout = value; }}
		
		/// <summary>
		/// <para>
		/// This command allows you to initiate internal temperature alignment.
		/// </para>
		/// <para>
		/// This form of the remote programming command doesn't take arguments.
		/// </para>
		/// <para>
		/// ALIGn IMMediate; Execute alignment,wait until operation completes.
		/// </para>
		/// </summary>
		public virtual void Command()
		{
			object[] parameters=new object[]{};
			// Only syntax 0 exists, so CommandTimeout is the only timeout on this node and there
			// is no query to read results.
			_behavior.Invoke(0, parameters);

		}

    }
}
