using System;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.LISTer.REFerence {
	/// <summary>
	/// Wraps LISTer:REFerence. Syntax 0 sets the reference and syntax 1 queries it.
	/// </summary>
	public class REFerenceClass {
		private IBehavior _behavior;

		internal REFerenceClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
			try {
				// A NullReferenceException here is swallowed, leaving _behavior null, so both
				// timeouts and both methods throw when used.
				_behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior)rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("LISTer:REFerence")).Resource;
			}
			catch (NullReferenceException) { }
		}

		/// <summary>
		/// Set the Lister "TRIGGER" indicator to "START" or blank.
		/// </summary>
		public virtual int CommandTimeout {
			get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout; }
			set { ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value; }
		}

		/// <summary>
		/// Query the Lister "TRIGGER" indicator as to whether it is "START" or blank.
		/// </summary>
		public virtual int QueryTimeout {
			get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout; }
			set { ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value; }
		}

		/// <summary>
		/// Set the Lister "TRIGGER" indicator to "START" or blank.
		/// </summary>
		/// 
		/// <param name="time_ref">Set the Lister "TRIGGER" indicator to "START" or blank.
		/// 
		/// TRIGGER or 1 (ON) sets the "TRIGGER" indicator. Within a single acquisition, this indicates whether the acquired data is before or after the trigger and the trigger delay setting. START or 0 (OFF) shows the time and date of data acquisitions. When START is set, all acquisitions are measured with time and date starting at zero. DELay is an alias for START.  Set to 0 to align acquisitions and have rows start at time and date zero.  Set to TRIGger to write blanks under the "TRIGGER" label when the acquisitions match the trigger condition.</param>
		/// 
		/// <keyword>LIST:REF</keyword>
		/// 
		/// <seealso cref="Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.LISTer.REFerence.REFerenceClass.Query(out string)" />
		public virtual void Command(string time_ref) {
			// The only overload takes text, so numeric forms such as 0 or 1 must be passed as "0"
			// or "1". No mapping between ON, OFF, START and TRIGger happens here.
			var operation = _behavior.Invoke(0,time_ref);
		}

		/// <summary>
		/// Query the Lister "TRIGGER" indicator as to whether it is "START" or blank.
		/// </summary>
		/// 
		/// <param name="time_ref">Query the Lister "TRIGGER" indicator as to whether it is "START" or blank.</param>
		/// 
		/// <keyword>LIST:REF</keyword>
		/// 
		/// <seealso cref="Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.LISTer.REFerence.REFerenceClass.Command(string)" />
		public virtual void Query(out string time_ref) {
			var operation = _behavior.Invoke(1);
			// The reply is read as a string, and the cast throws InvalidCastException for any
			// other type.
			time_ref = (string)operation[0];
		}
	}
}
