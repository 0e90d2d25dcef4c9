/*
 * Groups three command-node wrappers under one parent that callers reach through properties. The
 * constructor builds all three eagerly from the same source, and each child resolves its own node.
 * Every getter returns that single instance for the object's whole lifetime.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.QUALifier {
    public class QUALifierClass {
        private CONDition.CONDitionClass _CONDitionField;

        private SOURce.SOURceClass _SOURceField;

        private STATe.STATeClass _STATeField;

        internal QUALifierClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            _CONDitionField = new CONDition.CONDitionClass(rh);
            _SOURceField = new SOURce.SOURceClass(rh);
            _STATeField = new STATe.STATeClass(rh);
        }

        public virtual CONDition.CONDitionClass CONDition {
            get {
                return _CONDitionField;
            }
        }

        public virtual SOURce.SOURceClass SOURce {
            get {
                return _SOURceField;
            }
        }

        public virtual STATe.STATeClass STATe {
            get {
                return _STATeField;
            }
        }
    }
}
