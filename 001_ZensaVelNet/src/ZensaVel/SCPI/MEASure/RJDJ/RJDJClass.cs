/*
 * Groups twelve SCPI node wrappers under one parent and exposes each through a read-only property.
 * The constructor creates all twelve from the same source. Each child resolves its own node, so a
 * failed lookup in one child does not stop the others. The instances are created once and returned
 * unchanged on every access.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.RJDJ {
    public class RJDJClass {
        /// <summary>
        /// Each field is assigned exactly once, in the constructor, and is never replaced
        /// afterward.
        /// </summary>
        private ALL.ALLClass _ALLField;

        private APLength.APLengthClass _APLengthField;

        private BANDwidth.BANDwidthClass _BANDwidthField;

        private BER.BERClass _BERField;

        private EDGE.EDGEClass _EDGEField;

        private INTerpolate.INTerpolateClass _INTerpolateField;

        private MODE.MODEClass _MODEField;

        private PLENgth.PLENgthClass _PLENgthField;

        private SOURce.SOURceClass _SOURceField;

        private STATe.STATeClass _STATeField;

        private TJRJDJ.TJRJDJClass _TJRJDJField;

        private UNITs.UNITsClass _UNITsField;

        internal RJDJClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // The children are built in declaration order. A child constructor only swallows
            // NullReferenceException, so any other exception aborts building this object and the
            // children that follow.
            _ALLField = new ALL.ALLClass(rh);
            _APLengthField = new APLength.APLengthClass(rh);
            _BANDwidthField = new BANDwidth.BANDwidthClass(rh);
            _BERField = new BER.BERClass(rh);
            _EDGEField = new EDGE.EDGEClass(rh);
            _INTerpolateField = new INTerpolate.INTerpolateClass(rh);
            _MODEField = new MODE.MODEClass(rh);
            _PLENgthField = new PLENgth.PLENgthClass(rh);
            _SOURceField = new SOURce.SOURceClass(rh);
            _STATeField = new STATe.STATeClass(rh);
            _TJRJDJField = new TJRJDJ.TJRJDJClass(rh);
            _UNITsField = new UNITs.UNITsClass(rh);
        }

        /// <summary>
        /// The same ALLClass instance is returned on every access, so timeouts set through it
        /// persist between calls.
        /// </summary>
        public virtual ALL.ALLClass ALL {
            get {
                return _ALLField;
            }
        }

        public virtual APLength.APLengthClass APLength {
            get {
                return _APLengthField;
            }
        }

        public virtual BANDwidth.BANDwidthClass BANDwidth {
            get {
                return _BANDwidthField;
            }
        }

        public virtual BER.BERClass BER {
            get {
                return _BERField;
            }
        }

        public virtual EDGE.EDGEClass EDGE {
            get {
                return _EDGEField;
            }
        }

        public virtual INTerpolate.INTerpolateClass INTerpolate {
            get {
                return _INTerpolateField;
            }
        }

        public virtual MODE.MODEClass MODE {
            get {
                return _MODEField;
            }
        }

        public virtual PLENgth.PLENgthClass PLENgth {
            get {
                return _PLENgthField;
            }
        }

        /// <summary>
        /// This SOURce is a different class from the one under QUALifier, because the name resolves
        /// to this namespace's own SOURce.
        /// </summary>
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

        /// <summary>
        /// The getter only returns the cached child; no lookup happens here.
        /// </summary>
        public virtual TJRJDJ.TJRJDJClass TJRJDJ {
            get {
                return _TJRJDJField;
            }
        }

        public virtual UNITs.UNITsClass UNITs {
            get {
                return _UNITsField;
            }
        }
    }
}
