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

// HierarchalModel\Children[6]/Children[4]/Children[0]
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.SOURce1
{
	/// <summary>
	/// Provides the base for FUNCtion:SOURce1 node and its children. Will not 
	/// generally be used by developers. Instead, use the Node that contains 
	/// this class.
	/// </summary>
	public class SOURce1Class
	{
		#region Fields
		/// <summary>
		/// Syntaxes[0] and Invoke(0) belong to the command, Syntaxes[1] and Invoke(1) to the query.
		/// </summary>
		private IBehavior _behavior;
		#endregion
		
		#region Constructor
		internal SOURce1Class(ISource rh)
		{
			try
			{
				// If the node or its resource is null, the exception is caught and _behavior stays
				// null; the timeouts, Command and Query then throw when first used.
				_behavior = (IBehavior)rh.GetNode(@"SCPI", new HierarchyPath(@"FUNCtion:SOURce1")).Resource;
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
		///  input source for source 1 (FFT, GOFT, ADD, SUBTract, MULTiply, DIVide). Values:  'CHAN1', 'CHAN2', 'CHAN3', 'CHAN4', 'WMEMory1', 'WMEMory2', 'WMEMory3', 'WMEMory4'
		/// </summary>
		public virtual void Command(System.String value)
		{
		// The channel or memory name is forwarded unchanged; the listed values are not enforced
		// here, so null or other text reaches Invoke.
		object[] commandInputParameters = {value};
		_behavior.Invoke(0, commandInputParameters);
		}
		#endregion

		#region Query members
		/// <summary>
		///  input source for source 1 (FFT, GOFT, ADD, SUBTract, MULTiply, DIVide). Values:  'CHAN1', 'CHAN2', 'CHAN3', 'CHAN4', 'WMEMory1', 'WMEMory2', 'WMEMory3', 'WMEMory4'
		/// </summary>
		public virtual void Query(out System.String value)
		{
		object[] queryInputParameters = {};
		object[] result = _behavior.Invoke(1, queryInputParameters);
		// Throws InvalidCastException unless the first result is a string, and
		// IndexOutOfRangeException if the result array is empty.
		value = (System.String)result[0];
		}
		#endregion
	}
}
