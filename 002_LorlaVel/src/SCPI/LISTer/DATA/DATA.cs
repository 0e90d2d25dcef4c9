using System;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.LISTer.DATA {
	/// <summary>
	/// Query-only node, so syntax 0 is the query and there is no set method.
	/// </summary>
	public class DATAClass {
		private IBehavior _behavior;

		internal DATAClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
			try {
				_behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior)rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("LISTer:DATA")).Resource;
			}
			catch (NullReferenceException) { }
		}

		/// <summary>
		/// Query the entire waveform and return it in decimal format.
		/// </summary>
		public virtual int QueryTimeout {
			get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout; }
			set { ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value; }
		}

		/// <summary>
		/// Query the entire waveform and return it in decimal format.
		/// </summary>
		/// 
		/// <param name="binary_block">Query the entire waveform and return it in decimal format. The reported data depends on the waveform yield (for example, WAVEFORM:FORMAT BYTE, WORD, or ASCII). Data is output as binary block data.
		/// 
		/// There are no special set commands for this query. For example, to return the entire waveform in decimal format, simply use the in-line query: out$ = myScope.Query(":LISTer:DATA?")</param>
		/// 
		/// <keyword>LIST:DATA</keyword>
		/// 
		/// <example>1</example>
		public virtual void Query(out string[] binary_block) {
			var operation = _behavior.Invoke(0);
			// The result must be a string array. A single string or any other type in operation[0]
			// makes this cast throw InvalidCastException.
			binary_block = (String[])operation[0];
		}
	}
}
