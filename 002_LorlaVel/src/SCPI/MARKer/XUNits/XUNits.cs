using System;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer.XUNits {
	/// <summary>
	/// Wraps MARKer:XUNits with set syntax 0 and query syntax 1, and owns the USE child built from
	/// the same source.
	/// </summary>
	public class XUNitsClass {
		private IBehavior _behavior;
		private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer.XUNits.USE.USEClass _USEField;

		/// <summary>
		/// The catch covers only this node's lookup, so USE is still constructed after it fails.
		/// </summary>
		internal XUNitsClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
			try {
				_behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior)rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MARKer:XUNits")).Resource;
			}
			catch (NullReferenceException) { }
			_USEField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer.XUNits.USE.USEClass(rh);
		}

		/// <summary>
		/// Set the horizontal scale reference selection for the XY format to be X-Scale, Y-Scale, or undefined.
		/// </summary>
		public virtual int CommandTimeout {
			get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout; }
			set { ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value; }
		}

		/// <summary>
		/// Query the horizontal scale reference for the XY format.
		/// </summary>
		public virtual int QueryTimeout {
			get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout; }
			set { ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value; }
		}

		public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer.XUNits.USE.USEClass USE {
			get { return _USEField; }
		}

		/// <summary>
		/// Set the horizontal scale reference selection for the XY format to be X-Scale, Y-Scale, or undefined.
		/// </summary>
		/// 
		/// <param name="units">Set the horizontal scale reference selection for the XY format to be X-Scale, Y-Scale, or undefined.
		/// 
		/// X Uses the horizontal scale reference identified in the last execution of the MARKer:X1Y1source for setting the delta X marker.
		/// 
		/// Y Uses the vertical scale reference identified in the last execution of the MARKer:X1Y1source for setting the delta X marker.
		/// 
		/// NONE The value of the delta X marker is undefined in all of the active markers modes.</param>
		/// 
		/// <keyword>MARK:XUNits</keyword>
		/// 
		/// <seealso cref="MARKer:XUNits?" />
		/// <seealso cref="Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer.XUNits.XUNitsClass.Query(out string)" />
		public virtual void Command(string units) {
			// Units are passed unchanged. X, Y and NONE are the documented values, but nothing
			// here enforces them.
			var operation = _behavior.Invoke(0,units);
		}

		/// <summary>
		/// Query the horizontal scale reference for the XY format.
		/// </summary>
		/// 
		/// <param name="units">Query the horizontal scale reference for the XY format. The query always returns X-Scale, Y-Scale, or undefined which is reported as NONE.</param>
		/// 
		/// <keyword>MARK:XUNits</keyword>
		/// 
		/// <seealso cref="Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer.XUNits.XUNitsClass.Command(string)" />
		public virtual void Query(out string units) {
			var operation = _behavior.Invoke(1);
			// The reply must be a string, or the cast throws InvalidCastException.
			units = (string)operation[0];
		}
	}
}
