using System;
using System.Runtime;
using System.Threading;

using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.DataModel;				
    
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.AMASk.SAVE
{
/// <summary>
///<para>This command exports XY points of the mask in comma separated values.</para>
///</summary>
	public class SAVEClass 
	{
		private IBehavior _behavior;

	    //SubSystem constructor
		internal SAVEClass(ISource rh)
		{
			try
			{
				// The as-cast gives null rather than throwing when the resource is not an
				// IBehavior, which leaves _behavior null just as a failed lookup does.
				_behavior = rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MTESt:AMASk:SAVE")).Resource as IBehavior;
			}
			catch (NullReferenceException)
			{
			}
    	}
        /// <summary>Gets or sets the SCPI command timeout (in milliseconds).</summary>
		public virtual Int32 CommandTimeout { get { return (_behavior.Syntaxes[0] as Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription).Timeout;} set { (_behavior.Syntaxes[0] as Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription).Timeout = value; }}
		
		/// <summary>
		/// <para>
		/// This command exports XY points of the mask in comma separated values. The file is saved with
		/// "csv" extension.
		/// </para>
		/// <para>
		/// - /nvram/user_data/Mask1.csv
		/// </para>
		/// <para>
		/// This form of the remote programming command requires the following argument.
		/// </para>
		/// <para>
		/// Define the following values:filename - A string can have up to 40 characters, with
		/// these restrictions: - The first character must be a letter. - The filename can be terminated
		/// with a pound sign (#). - Underscores (_) within the filename are permitted. Other spaces
		/// and special characters will generate an error. - If a filename isn't specified, it will be
		/// automatically named ("Data###.csv") where ### is an incremental number.
		/// </para>
		/// <para>
		/// MTEST:AMASK:SAVe "A_03.csv"; This example exports XY points of the mask to A{underscore}03.csv file.
		/// </para>
		/// </summary>
		public virtual void Command(System.String filename)
		{
			// The filename goes out unchanged; this method does not check the 40-character limit
			// or the naming rules in the summary.
			object[] parameters=new object[]{filename};
			// Index 0 is the only syntax here, the same slot CommandTimeout reads and writes.
			_behavior.Invoke(0, parameters);

		}

    }
}
