using System;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer.MODE {
	/// <summary>
	/// Wraps MARKer:MODE. Syntax 0 sets the mode and syntax 1 queries it.
	/// </summary>
	public class MODEClass {
		private IBehavior _behavior;

		internal MODEClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
			try {
				_behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior)rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MARKer:MODE")).Resource;
			}
			catch (NullReferenceException) { }
		}

		/// <summary>
		/// Set the mode of the markers to manual (MANual) or track mode (WAVeform) and XY or Polar DELta.
		/// </summary>
		public virtual int CommandTimeout {
			get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout; }
			set { ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value; }
		}

		/// <summary>
		/// Query the marker mode.
		/// </summary>
		public virtual int QueryTimeout {
			get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout; }
			set { ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value; }
		}

		/// <summary>
		/// Set the mode of the markers to manual (MANual) or track mode (WAVeform) and XY or Polar DELta.
		/// </summary>
		/// 
		/// <param name="mode">Set the mode of the markers to manual (MANual) or track mode (WAVeform) and XY or Polar DELta.
		/// 
		/// Marker Mode Description
		/// 
		/// Off Markers off.
		/// 
		/// Man Manual cursors.
		/// 
		/// Wav Voltage and time measured at the intersection of cursors and waveforms.
		/// 
		/// XY Manual and tracking markers read out in X and Y units of measure.
		/// 
		/// Bin Markers for binary waveforms.
		/// 
		/// Hex Markers for hex waveforms.</param>
		/// 
		/// <keyword>MARK:MODE</keyword>
		/// 
		/// <seealso cref="Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer.MODE.MODEClass.Query(out string)" />
		public virtual void Command(string mode) {
			// The mode is sent unchanged, so the short forms listed for the reply (MAN, WAV, XY,
			// BIN, HEX, OFF) are not enforced here.
			var operation = _behavior.Invoke(0,mode);
		}

		/// <summary>
		/// Query the marker mode.
		/// </summary>
		/// 
		/// <param name="mode">Query the marker mode.
		/// 
		/// The query always returns MAN, WAV, XY, BIN, HEX, or OFF.</param>
		/// 
		/// <keyword>MARK:MODE</keyword>
		/// 
		/// <seealso cref="MARKer:MODE?" />
		/// <seealso cref="MARKer:MODE" />
		/// <seealso cref="Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer.MODE.MODEClass.Command(string)" />
		public virtual void Query(out string mode) {
			var operation = _behavior.Invoke(1);
			// The reply must be a string, or the cast throws InvalidCastException.
			mode = (string)operation[0];
		}
	}
}
