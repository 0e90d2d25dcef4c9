using System.Runtime.CompilerServices;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.Scpi;
using Keysight.CommandExpert.Scpi.Constraints;
using Keysight.CommandExpert.Scpi.PseudoSections;
using Keysight.CommandExpert.Scpi.Lexicon;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.InstrumentAbstraction.Description;

// HierarchalModel\Children[6]/Children[4]/Children[8]
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.GOFT
{
	/// <summary>
	/// Provides the base for FUNCtion:GOFT node and its children. Will not 
	/// generally be used by developers. Instead, use the Node that contains 
	/// this class.
	/// </summary>
	public class GOFTClass
	{
		#region Fields
		/// <summary>
		/// Each child wraps its own node; this class holds no behavior itself and only hands out
		/// the three children.
		/// </summary>
		private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.GOFT.OPERation.OPERationClass _OPERationField; 

		private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.GOFT.SOURce1.SOURce1Class _SOURce1Field; 

		private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.GOFT.SOURce2.SOURce2Class _SOURce2Field; 

		#endregion
		
		#region Constructor
		internal GOFTClass(ISource rh)
		{
			// Children are built eagerly from the same source and each resolves its own path, so
			// none of these fields is ever null. A missing node only shows up later, when that
			// child's members are called.
			_OPERationField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.GOFT.OPERation.OPERationClass(rh); 

			_SOURce1Field = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.GOFT.SOURce1.SOURce1Class(rh); 

			_SOURce2Field = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.GOFT.SOURce2.SOURce2Class(rh); 

		}
		#endregion
		
		#region Properties
		/// <summary>
		/// Gets Child node instance.
		/// </summary>
		public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.GOFT.OPERation.OPERationClass OPERation
		{
			get 
			{
				// Returns the same instance on every call, so timeout changes made through it
				// persist.
				return _OPERationField;
			}
		}
		/// <summary>
		/// Gets Child node instance.
		/// </summary>
		public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.GOFT.SOURce1.SOURce1Class SOURce1
		{
			get 
			{
				return _SOURce1Field;
			}
		}
		/// <summary>
		/// Gets Child node instance.
		/// </summary>
		public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.GOFT.SOURce2.SOURce2Class SOURce2
		{
			get 
			{
				return _SOURce2Field;
			}
		}
		#endregion
	}
}
