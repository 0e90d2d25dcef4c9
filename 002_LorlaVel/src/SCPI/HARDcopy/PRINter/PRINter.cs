/*
 * Exposes the HARDcopy:PRINter branch: the constructor builds one LIST wrapper from the given
 * instrument source, and the property returns that instance.
 */
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.PRINter {
	public class PRINterClass {
		private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.PRINter.LIST.LISTClass _LISTField;

		internal PRINterClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
			// Built once; LIST never creates a new wrapper.
			_LISTField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.PRINter.LIST.LISTClass(rh);
		}

		public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.PRINter.LIST.LISTClass LIST {
			get { return _LISTField; }
		}
	}
}
