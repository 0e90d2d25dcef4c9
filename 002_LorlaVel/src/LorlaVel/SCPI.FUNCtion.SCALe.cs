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

// HierarchalModel\Children[6]/Children[4]/Children[15]
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.SCALe
{
	/// <summary>
	/// Provides the base for FUNCtion:SCALe node and its children. Will not 
	/// generally be used by developers. Instead, use the Node that contains 
	/// this class.
	/// </summary>
	public class SCALeClass
	{
		#region Fields
		/// <summary>
		/// Index 0 is the command syntax and invocation for both overloads, and index 1 is the
		/// query.
		/// </summary>
		private IBehavior _behavior;
		#endregion
		
		#region Constructor
		internal SCALeClass(ISource rh)
		{
			try
			{
				// Construction survives a null node or resource because the exception is caught;
				// _behavior then stays null, and each member throws on use.
				_behavior = (IBehavior)rh.GetNode(@"SCPI", new HierarchyPath(@"FUNCtion:SCALe")).Resource;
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
		public virtual void Command(System.Double scaleValue)
		{
		object[] commandInputParameters = {scaleValue};
		// The scale is sent as a bare number.
		_behavior.Invoke(0, commandInputParameters);
		}
		/// <param name="scaleValueUnits">
		/// Allowable Values: V, mV, uV
		/// </param>
		public virtual void Command(System.Double scaleValue, System.String scaleValueUnits)
		{
		// The unit rides with the number in one UnitaryValue, so the behavior still gets one
		// argument. Command(100, "mV") passes 100 with mV, not 0.1.
		object[] commandInputParameters = {new UnitaryValue(scaleValue, scaleValueUnits)};
		_behavior.Invoke(0, commandInputParameters);
		}
		#endregion

		#region Query members
		public virtual void Query(out System.Double scaleValue)
		{
		object[] queryInputParameters = {};
		object[] result = _behavior.Invoke(1, queryInputParameters);
		// No unit is returned with the value. Unboxing throws InvalidCastException unless the
		// first result is exactly a boxed Double.
		scaleValue = (System.Double)result[0];
		}
		#endregion
	}
}
