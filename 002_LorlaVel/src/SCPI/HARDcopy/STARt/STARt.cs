using System;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.STARt {
	/// <summary>
	/// Command-only node. Syntax 0 is its only syntax, so there is no query and no QueryTimeout.
	/// </summary>
	public class STARtClass {
		private IBehavior _behavior;

		internal STARtClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
			try {
				_behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior)rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("HARDcopy:STARt")).Resource;
			}
			catch (NullReferenceException) { }
		}

		/// <summary>
		/// Initiate a print or save operation as if the Print or Save keys were pressed on the front panel.
		/// </summary>
		public virtual int CommandTimeout {
			get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout; }
			set { ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value; }
		}

		/// <summary>
		/// Initiate a print or save operation as if the Print or Save keys were pressed on the front panel.
		/// </summary>
		/// 
		/// <keyword>HCST</keyword>
		/// 
		/// <seealso cref="HARDcopy:PRINter:LIST?" />
		public virtual void Command() {
			// Sends the command with no arguments; nothing is read back.
			var operation = _behavior.Invoke(0);
		}
	}
}
