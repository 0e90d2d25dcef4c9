using System.Runtime.CompilerServices;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.Scpi;
using Keysight.CommandExpert.Scpi.Constraints;
using Keysight.CommandExpert.Scpi.PseudoSections;
using Keysight.CommandExpert.Scpi.Lexicon;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.InstrumentAbstraction.Description;

// HierarchalModel\Children[6]/Children[4]/Children[10]
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.INTegrate
{
	/// <summary>
	/// Provides the base for FUNCtion:INTegrate node and its children. Will not 
	/// generally be used by developers. Instead, use the Node that contains 
	/// this class.
	/// </summary>
	public class INTegrateClass
	{
		#region Fields
		/// <summary>
		/// The only child is built once in the constructor and is never replaced.
		/// </summary>
		private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.INTegrate.IOFFset.IOFFsetClass _IOFFsetField; 

		#endregion
		
		#region Constructor
		internal INTegrateClass(ISource rh)
		{
			// The child is built eagerly with the same source and resolves its own path. It is
			// never null, even when its node is missing, because that case only fails when its
			// members are used.
			_IOFFsetField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.INTegrate.IOFFset.IOFFsetClass(rh); 

		}
		#endregion
		
		#region Properties
		/// <summary>
		/// Gets Child node instance.
		/// </summary>
		public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.INTegrate.IOFFset.IOFFsetClass IOFFset
		{
			get 
			{
				// Returns the same instance on every call.
				return _IOFFsetField;
			}
		}
		#endregion
	}
}
