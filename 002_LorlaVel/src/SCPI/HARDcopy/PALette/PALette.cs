using System;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.PALette {
	/// <summary>
	/// Wraps HARDcopy:PALette. Syntax 0 sets the palette and syntax 1 queries it, matching the two
	/// timeout properties.
	/// </summary>
	public class PALetteClass {
		private IBehavior _behavior;

		internal PALetteClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
			// A NullReferenceException during lookup leaves _behavior null instead of failing
			// construction, so later calls throw instead.
			try {
				_behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior)rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("HARDcopy:PALette")).Resource;
			}
			catch (NullReferenceException) { }
		}

		/// <summary>
		/// Set the color palette used to print or save an image. Options are: COLor, GRAYscale, MONochrome, and INVert.
		/// </summary>
		public virtual int CommandTimeout {
			get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout; }
			set { ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value; }
		}

		/// <summary>
		/// Query the color palette used to print or save an image.
		/// </summary>
		public virtual int QueryTimeout {
			get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout; }
			set { ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value; }
		}

		/// <summary>
		/// Set the color palette used to print or save an image. Options are: COLor, GRAYscale, MONochrome, and INVert.
		/// </summary>
		/// 
		/// <param name="palette">Set the color palette used to print or save an image. Options are: COLor, GRAYscale, MONochrome, and INVert.</param>
		/// 
		/// <keyword>HCPA</keyword>
		/// 
		/// <seealso cref="HARDcopy?" />
		/// <seealso cref="HARDcopy:PALette?" />
		public virtual void Command(string palette) {
			// The palette string is sent as given, and nothing here checks it against COLor,
			// GRAYscale, MONochrome or INVert.
			var operation = _behavior.Invoke(0,palette);
		}

		/// <summary>
		/// Query the color palette used to print or save an image.
		/// </summary>
		/// 
		/// <param name="palette">Query the color palette used to print or save an image.</param>
		/// 
		/// <keyword>HCPA</keyword>
		/// 
		/// <seealso cref="HARDcopy?" />
		/// <seealso cref="HARDcopy:PALette?" />
		public virtual void Query(out string palette) {
			var operation = _behavior.Invoke(1);
			// The cast throws InvalidCastException if the first result is not a string.
			palette = (string)operation[0];
		}
	}
}
