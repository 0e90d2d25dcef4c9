using System;
using System.Runtime.CompilerServices;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.Scpi;
using Keysight.CommandExpert.Scpi.Constraints;
using Keysight.CommandExpert.Scpi.PseudoSections;
using Keysight.CommandExpert.Scpi.Lexicon;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.InstrumentAbstraction.Description;

// HierarchalModel\Children[6]/Children[4]/Children[26]
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.REFerence
{
	/// <summary>
	/// Provides the base for FUNCtion:REFerence node and its children. Will not 
	/// generally be used by developers. Instead, use the Node that contains 
	/// this class.
	/// </summary>
	public class REFerenceClass
	{
		#region Fields
		/// <summary>
		/// Command overloads use index 0, the query index 1; changing the timeout on one syntax
		/// leaves the other's timeout unchanged.
		/// </summary>
		private IBehavior _behavior;
		#endregion
		
		#region Constructor
		internal REFerenceClass(ISource rh)
		{
			try
			{
				// A missing node or resource leaves _behavior null after the exception is caught,
				// so every member below throws when first called.
				_behavior = (IBehavior)rh.GetNode(@"SCPI", new HierarchyPath(@"FUNCtion:REFerence")).Resource;
			}
			catch (NullReferenceException)
			{
			}
		}
		#endregion
		
		#region Properties
		/// <summary>
		/// Gets or sets the Command timeout
		/// </summary>
		/// <value>
		/// Command timeout in milliseconds
		/// </value>
		/// <remarks>
		/// If a value of zero is used it implies that the timeout is indefinite.
		/// </remarks>
		public virtual System.Int32 CommandTimeout
		{
			get 
			{
				return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout;
			}
			set
			{
				((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value;
			}
		}
		/// <summary>
		/// Gets or sets the Query timeout
		/// </summary>
		/// <value>
		/// Query timeout in milliseconds
		/// </value>
		/// <remarks>
		/// If a value of zero is used it implies that the timeout is indefinite.
		/// </remarks>
		public virtual System.Int32 QueryTimeout
		{
			get 
			{
				return ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout;
			}
			set
			{
				((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value;
			}
		}
		#endregion
		
		#region Command members
		/// <summary>
		///  only for functions refering to another waveform
		/// </summary>
		public virtual void Command(System.Double level)
		{
		// The level is sent as a bare number.
		object[] commandInputParameters = {level};
		_behavior.Invoke(0, commandInputParameters);
		}
		/// <summary>
		///  only for functions refering to another waveform
		/// </summary>
		/// <param name="levelUnits">
		/// Allowable Values: V, mV, uV
		/// </param>
		public virtual void Command(System.Double level, System.String levelUnits)
		{
		// Number and unit are wrapped in one UnitaryValue, keeping Invoke at a single argument.
		// Command(250, "mV") passes 250 with mV and does not rescale it to 0.25.
		object[] commandInputParameters = {new UnitaryValue(level, levelUnits)};
		_behavior.Invoke(0, commandInputParameters);
		}
		#endregion

		#region Query members
		/// <summary>
		///  only for functions refering to another waveform
		/// </summary>
		public virtual void Query(out System.Double level)
		{
		object[] queryInputParameters = {};
		object[] result = _behavior.Invoke(1, queryInputParameters);
		// Only the number comes back, with no unit. A first result that is not a boxed Double,
		// such as a boxed float, throws InvalidCastException.
		level = (System.Double)result[0];
		}
		#endregion
	}
}
