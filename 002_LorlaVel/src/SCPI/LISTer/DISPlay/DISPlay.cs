using System;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.LISTer.DISPlay {
	/// <summary>
	/// Wraps LISTer:DISPlay with set syntax 0 and query syntax 1. Both Command overloads share
	/// syntax 0, so CommandTimeout governs the integer and string forms alike.
	/// </summary>
	public class DISPlayClass {
		private IBehavior _behavior;

		/// <summary>
		/// If the lookup throws NullReferenceException, _behavior stays null and every member below
		/// throws on first use.
		/// </summary>
		internal DISPlayClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
			try {
				_behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior)rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("LISTer:DISPlay")).Resource;
			}
			catch (NullReferenceException) { }
		}

		/// <summary>
		/// Turn the lister display on or off, set the vertical VERNier, set the acquired data format type, and set the Event Marking.
		/// </summary>
		public virtual int CommandTimeout {
			get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout; }
			set { ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value; }
		}

		/// <summary>
		/// Query whether or not the lister display is on or off, query the state of the vertical vernier, query the acquired data format type, and query the Event Marking.
		/// </summary>
		public virtual int QueryTimeout {
			get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout; }
			set { ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value; }
		}

		/// <summary>
		/// Turn the lister display on or off.
		/// </summary>
		/// 
		/// <param name="value">Turn the lister display on or off.</param>
		/// 
		/// <keyword>LIST:DISP</keyword>
		/// 
		/// <seealso cref="Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.LISTer.DISPlay.DISPlayClass.Query(out string)" />
		public virtual void Command(Int32 value) {
			// The integer goes through the same set syntax as the string overload, and which
			// values it accepts is left to that syntax.
			var operation = _behavior.Invoke(0,value);
		}

		/// <summary>
		/// Set the acquired data type and turn the lister display on or off. The value AOFF selects Lister off.  Turn the measurements table off (ALISter), which serves the purpose of turning measurements off and and the lister on in the alternative display. Turn the measurements table on (AMEasure), which serves the purpose of turning the measurements table on and the lister off in the alternative display. Turns the Event Alternative View login on (AEVent), and turns the history information off.  Turns the buttons alternative view on (ABUTtons). Shutdown all alternative views (ON). Marks the time your data acquisition completes each acquisition when you subsequently press SINGLE or RUN/STOP (TIME). 
		/// </summary>
		/// 
		/// <param name="value">Set the acquired data type and turn the lister display on or off. The value AOFF selects Lister off.  Turn the measurements table off (ALISter), which serves the purpose of turning measurements off and and the lister on in the alternative display. Turn the measurements table on (AMEasure), which serves the purpose of turning the measurements table on and the lister off in the alternative display. Turns the Event Alternative View login on (AEVent), and turns the history information off.  Turns the buttons alternative view on (ABUTtons). Shutdown all alternative views (ON). Marks the time your data acquisition completes each acquisition when you subsequently press SINGLE or RUN/STOP (TIME). </param>
		/// 
		/// <keyword>LIST:DISP</keyword>
		/// 
		/// <info>Set State to TIME to place a mark in the Lister every time you hit the single or run/stop buttons.</info>
		/// 
		/// <seealso cref="Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.LISTer.DISPlay.DISPlayClass.Query(out string)" />
		public virtual void Command(string value) {
			// The string is passed unchanged to syntax 0, the same syntax the integer overload
			// uses.
			var operation = _behavior.Invoke(0,value);
		}

		/// <summary>
		/// Query whether or not the lister display is on or off, query the state of the vertical vernier, query the acquired data format type, and query the Event Marking.
		/// </summary>
		/// 
		/// <param name="value">Query whether or not the lister display is on or off, query the state of the vertical vernier, query the acquired data format type, and query the Event Marking.</param>
		/// 
		/// <keyword>LIST:DISP</keyword>
		/// 
		/// <seealso cref="DISPlay?" />
		/// <seealso cref="DISPlay:LISTer?" />
		/// <seealso cref="Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.LISTer.DISPlay.DISPlayClass.Command(Int32)" />
		public virtual void Query(out string value) {
			var operation = _behavior.Invoke(1);
			// The reply is always taken as a string, even after setting with an integer. Any other
			// reply type makes the cast throw.
			value = (string)operation[0];
		}
	}
}
