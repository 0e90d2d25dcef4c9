/*
 * Groups the three LISTer child wrappers, DATA, DISPlay and REFerence, each built once from the
 * same instrument source and returned by its property; this class sends no command itself and
 * holds no behavior of its own.
 */
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.LISTer {
	public class LISTerClass {
		private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.LISTer.DATA.DATAClass _DATAField;
		private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.LISTer.DISPlay.DISPlayClass _DISPlayField;
		private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.LISTer.REFerence.REFerenceClass _REFerenceField;

		/// <summary>
		/// Each child resolves its own SCPI node path from rh, so the order in which the three are
		/// created carries no dependency.
		/// </summary>
		internal LISTerClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
			_DATAField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.LISTer.DATA.DATAClass(rh);
			_DISPlayField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.LISTer.DISPlay.DISPlayClass(rh);
			_REFerenceField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.LISTer.REFerence.REFerenceClass(rh);
		}

		public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.LISTer.DATA.DATAClass DATA {
			get { return _DATAField; }
		}

		public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.LISTer.DISPlay.DISPlayClass DISPlay {
			get { return _DISPlayField; }
		}

		public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.LISTer.REFerence.REFerenceClass REFerence {
			get { return _REFerenceField; }
		}
	}
}
