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

// HierarchalModel\Children[6]/Children[4]/Children[13]
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.RANGe
{
	/// <summary>
	/// Provides the base for FUNCtion:RANGe node and its children. Will not 
	/// generally be used by developers. Instead, use the Node that contains 
	/// this class.
	/// </summary>
	public class RANGeClass
	{
		#region Fields
		/// <summary>
		/// Both command overloads use index 0 and the query uses index 1 of this behavior.
		/// </summary>
		private IBehavior _behavior;
		#endregion
		
		#region Constructor
		internal RANGeClass(ISource rh)
		{
			try
			{
				// Swallowing the NullReferenceException keeps construction from failing when the
				// node is absent; _behavior is then null, and later calls throw.
				_behavior = (IBehavior)rh.GetNode(@"SCPI", new HierarchyPath(@"FUNCtion:RANGe")).Resource;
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
		public virtual void Command(System.Double range)
		{
		object[] commandInputParameters = {range};
		_behavior.Invoke(0, commandInputParameters);
		}
		/// <summary>
		/// Shares command index 0 with the double overload, so the value can also be sent as text;
		/// the string is not parsed or checked here.
		/// </summary>
		public virtual void Command(System.String range)
		{
		object[] commandInputParameters = {range};
		_behavior.Invoke(0, commandInputParameters);
		}
		#endregion

		#region Query members
		public virtual void Query(out System.Double range)
		{
		object[] queryInputParameters = {};
		object[] result = _behavior.Invoke(1, queryInputParameters);
		// The query has no string form; anything other than a boxed Double in the first result
		// throws InvalidCastException.
		range = (System.Double)result[0];
		}
		#endregion
	}
}
