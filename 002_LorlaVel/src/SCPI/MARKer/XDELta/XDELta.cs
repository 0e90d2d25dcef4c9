using System;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer.XDELta {
	/// <summary>
	/// Query-only node, so syntax 0 is the query and there is no set method or CommandTimeout.
	/// </summary>
	public class XDELtaClass {
		private IBehavior _behavior;

		internal XDELtaClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
			try {
				_behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior)rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MARKer:XDELta")).Resource;
			}
			catch (NullReferenceException) { }
		}

		/// <summary>
		/// Query the waveform marker's horizontal DELta value.
		/// </summary>
		public virtual int QueryTimeout {
			get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout; }
			set { ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value; }
		}

		/// <summary>
		/// Query the waveform marker's horizontal DELta value.
		/// </summary>
		/// 
		/// <param name="value">Query the waveform marker's horizontal DELta value. The time from the trigger point to the cursor displayed at the center of the display is a function of the main sweep horizontal scale (seconds/division) and main sweep horizontal position settings.</param>
		/// 
		/// <keyword>MARK:XDELta</keyword>
		/// 
		/// <info>For waveform markers, this query returns only "MARKER NOT FOUND".</info>
		public virtual void Query(out double value) {
			var operation = _behavior.Invoke(0);
			// Unboxing requires a boxed double, and any other reply type in operation[0] throws
			// InvalidCastException.
			value = (double)operation[0];
		}
	}
}
