using System;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer.X2Y2source {
	/// <summary>
	/// Wraps MARKer:X2Y2source with the same layout as X1Y1source: set at syntax 0, query at syntax
	/// 1.
	/// </summary>
	public class X2Y2sourceClass {
		private IBehavior _behavior;

		internal X2Y2sourceClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
			try {
				// If this lookup throws NullReferenceException, the object is still created but
				// unusable, and each member throws on first access.
				_behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior)rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MARKer:X2Y2source")).Resource;
			}
			catch (NullReferenceException) { }
		}

		/// <summary>
		/// Set the waveform source for the X2, Y2 markers to the specified channel, function, reference, or digital channel waveform.
		/// </summary>
		public virtual int CommandTimeout {
			get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout; }
			set { ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value; }
		}

		/// <summary>
		/// Query the waveform source for the X2, Y2 markers.
		/// </summary>
		public virtual int QueryTimeout {
			get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout; }
			set { ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value; }
		}

		/// <summary>
		/// Set the waveform source for the X2, Y2 markers to the specified channel, function, reference, or digital channel waveform.
		/// </summary>
		/// 
		/// <param name="source">Set the waveform source for the X2, Y2 markers to the specified channel, function, reference, or digital channel waveform.</param>
		/// 
		/// <keyword>MARK:X2Y2source</keyword>
		/// 
		/// <info>This command applies to all acquisition types except XY or Roll mode.</info>
		/// 
		/// <seealso cref="Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer.X2Y2source.X2Y2sourceClass.Query(out string)" />
		public virtual void Command(string source) {
			// The name is forwarded unchanged to syntax 0, and no source name or mode is rejected
			// here.
			var operation = _behavior.Invoke(0,source);
		}

		/// <summary>
		/// Query the waveform source for the X2, Y2 markers.
		/// </summary>
		/// 
		/// <param name="source">Query the waveform source for the X2, Y2 markers.
		/// 
		/// This query returns the CHANnel&lt;n&gt;, FUNCtion&lt;n&gt; , REFerence&lt;n&gt;, and MATH&lt;n&gt; sources when the analog channel, function, and reference waveforms are displayed and D15, D14, ... D0 for pods whose digital channel waveforms are displayed.</param>
		/// 
		/// <keyword>MARK:X2Y2source</keyword>
		/// 
		/// <seealso cref="Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer.X2Y2source.X2Y2sourceClass.Command(string)" />
		public virtual void Query(out string source) {
			var operation = _behavior.Invoke(1);
			// A non-string first result makes this cast throw InvalidCastException.
			source = (string)operation[0];
		}
	}
}
