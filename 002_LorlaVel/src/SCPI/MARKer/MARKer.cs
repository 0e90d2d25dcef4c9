/*
 * Maps the MARKer branch of the SCPI tree. The constructor looks up the MARKer node for this
 * class's own query, then builds eleven child wrappers, one per subcommand, from the same
 * instrument source. The child properties return those instances unchanged, so callers reach a
 * command such as MARKer:MODE through MODE. Only the marker-information query goes through this
 * class's own behavior, which reads the first syntax entry; that entry also carries the query
 * timeout.
 */
using System;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer {
	public class MARKerClass {
		/// <summary>
		/// Resolved from the MARKer node in the constructor; it stays null if the lookup raises a
		/// NullReferenceException, and then QueryTimeout and Query throw when they dereference it.
		/// </summary>
		private IBehavior _behavior;
		/// <summary>
		/// Child wrappers, one per MARKer subcommand; each is assigned once in the constructor and
		/// never replaced, so the properties below always return the same object.
		/// </summary>
		private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer.MODE.MODEClass _MODEField;
		private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer.X1Position.X1PositionClass _X1PositionField;
		private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer.X1Y1source.X1Y1sourceClass _X1Y1sourceField;
		private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer.X2Y2source.X2Y2sourceClass _X2Y2sourceField;
		private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer.XDELta.XDELtaClass _XDELtaField;
		private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer.XUNits.XUNitsClass _XUNitsField;
		private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer.Y1Position.Y1PositionClass _Y1PositionField;
		private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer.YUNits.YUNitsClass _YUNitsField;
		private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer.X2Position.X2PositionClass _X2PositionField;
		private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer.Y2Position.Y2PositionClass _Y2PositionField;
		private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer.YDELta.YDELtaClass _YDELtaField;

		internal MARKerClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
			// The catch covers only NullReferenceException, so any other exception from GetNode or
			// from the cast propagates out of the constructor, and no child wrapper is built.
			try {
				_behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior)rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MARKer")).Resource;
			}
			catch (NullReferenceException) { }
			// Children are created after the lookup and regardless of its outcome, so the child
			// tree exists even when this node's own behavior was not found; children such as
			// MODEClass look up their own full path, here MARKer:MODE.
			_MODEField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer.MODE.MODEClass(rh);
			_X1PositionField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer.X1Position.X1PositionClass(rh);
			_X1Y1sourceField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer.X1Y1source.X1Y1sourceClass(rh);
			_X2Y2sourceField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer.X2Y2source.X2Y2sourceClass(rh);
			_XDELtaField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer.XDELta.XDELtaClass(rh);
			_XUNitsField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer.XUNits.XUNitsClass(rh);
			_Y1PositionField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer.Y1Position.Y1PositionClass(rh);
			_YUNitsField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer.YUNits.YUNitsClass(rh);
			_X2PositionField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer.X2Position.X2PositionClass(rh);
			_Y2PositionField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer.Y2Position.Y2PositionClass(rh);
			_YDELtaField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer.YDELta.YDELtaClass(rh);
		}

		/// <summary>
		/// Query marker information.
		/// </summary>
		public virtual int QueryTimeout {
			// Index 0 is the only syntax this class reads, the query; the getter and setter act on
			// the shared syntax description, so a new timeout applies to later Query calls.
			get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout; }
			set { ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value; }
		}

		/// <summary>
		/// Returns the wrapper built in the constructor; no lookup happens on access.
		/// </summary>
		public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer.MODE.MODEClass MODE {
			get { return _MODEField; }
		}

		public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer.X1Position.X1PositionClass X1Position {
			get { return _X1PositionField; }
		}

		public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer.X1Y1source.X1Y1sourceClass X1Y1source {
			get { return _X1Y1sourceField; }
		}

		public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer.X2Y2source.X2Y2sourceClass X2Y2source {
			get { return _X2Y2sourceField; }
		}

		public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer.XDELta.XDELtaClass XDELta {
			get { return _XDELtaField; }
		}

		public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer.XUNits.XUNitsClass XUNits {
			get { return _XUNitsField; }
		}

		public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer.Y1Position.Y1PositionClass Y1Position {
			get { return _Y1PositionField; }
		}

		public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer.YUNits.YUNitsClass YUNits {
			get { return _YUNitsField; }
		}

		public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer.X2Position.X2PositionClass X2Position {
			get { return _X2PositionField; }
		}

		public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer.Y2Position.Y2PositionClass Y2Position {
			get { return _Y2PositionField; }
		}

		public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer.YDELta.YDELtaClass YDELta {
			get { return _YDELtaField; }
		}

		/// <summary>
		/// Query marker information. The query returns marker information in the following format:
		/// 
		/// MODE &lt;mode&gt;<newline>
		/// X1,X2,DELta
		/// &lt;x1_value&gt;,&lt;x2_value&gt;,&lt;delta_x_value&gt;<newline>
		/// XUNits
		/// &lt;x_units&gt;<newline>
		/// *(XREFerence is displayed when Polar mode is selected)
		/// YUNits
		/// &lt;time_value&gt;
		/// Y1,Y2,DELta
		/// &lt;y1_value&gt;,&lt;y2_value&gt;,&lt;delta_y_value&gt;<newline>
		/// </summary>
		/// 
		/// <param name="setup">Query marker information. The query returns marker information in the following format:
		/// 
		/// MODE &lt;mode&gt;<newline>
		/// X1,X2,DELta
		/// &lt;x1_value&gt;,&lt;x2_value&gt;,&lt;delta_x_value&gt;<newline>
		/// XUNits
		/// &lt;x_units&gt;<newline>
		/// *(XREFerence is displayed when Polar mode is selected)
		/// YUNits
		/// &lt;time_value&gt;
		/// Y1,Y2,DELta
		/// &lt;y1_value&gt;,&lt;y2_value&gt;,&lt;delta_y_value&gt;<newline>
		/// </param>
		/// 
		/// <keyword>MARK</keyword>
		/// 
		/// <info>For waveform markers, this query returns only "MARKER NOT FOUND."</info>
		public virtual void Query(out string setup) {
			// Invoke(0) runs the query syntax with no arguments; the first element of the result
			// is cast to string, so a non-string reply would raise InvalidCastException here.
			var operation = _behavior.Invoke(0);
			setup = (string)operation[0];
		}
	}
}
