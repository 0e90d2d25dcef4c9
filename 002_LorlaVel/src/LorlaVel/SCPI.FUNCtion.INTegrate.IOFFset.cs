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

// HierarchalModel\Children[6]/Children[4]/Children[10]/Children[0]
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.INTegrate.IOFFset
{
	/// <summary>
	/// Provides the base for FUNCtion:INTegrate:IOFFset node and its children. Will not 
	/// generally be used by developers. Instead, use the Node that contains 
	/// this class.
	/// </summary>
	public class IOFFsetClass
	{
		#region Fields
		/// <summary>
		/// Syntax and invoke index 0 is the command form and index 1 the query form, for both the
		/// plain and the unit-carrying overloads.
		/// </summary>
		private IBehavior _behavior;
		#endregion
		
		#region Constructor
		internal IOFFsetClass(ISource rh)
		{
			try
			{
				// A missing node or resource is tolerated here: the exception is caught, _behavior
				// stays null, and each member throws on first use.
				_behavior = (IBehavior)rh.GetNode(@"SCPI", new HierarchyPath(@"FUNCtion:INTegrate:IOFFset")).Resource;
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
		///  to adjust for the DC voltage at the start of the integrate
		/// </summary>
		public virtual void Command(System.Double input_offset)
		{
		// The bare double is sent with no unit attached.
		object[] commandInputParameters = {input_offset};
		_behavior.Invoke(0, commandInputParameters);
		}
		/// <summary>
		///  to adjust for the DC voltage at the start of the integrate
		/// </summary>
		/// <param name="input_offsetUnits">
		/// Allowable Values: V, mV, uV
		/// </param>
		public virtual void Command(System.Double input_offset, System.String input_offsetUnits)
		{
		// The number and unit travel together as one UnitaryValue, so the behavior still gets a
		// single argument. Command(500, "mV") passes 500 paired with mV; the number is not
		// rescaled to 0.5 here.
		object[] commandInputParameters = {new UnitaryValue(input_offset, input_offsetUnits)};
		_behavior.Invoke(0, commandInputParameters);
		}
		#endregion

		#region Query members
		/// <summary>
		///  to adjust for the DC voltage at the start of the integrate
		/// </summary>
		public virtual void Query(out System.Double input_offset)
		{
		object[] queryInputParameters = {};
		object[] result = _behavior.Invoke(1, queryInputParameters);
		// The query returns a bare double with no unit. Unboxing needs a boxed Double exactly, so
		// a boxed float or integer throws InvalidCastException.
		input_offset = (System.Double)result[0];
		}
		#endregion
	}
}
