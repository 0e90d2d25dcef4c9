/*
 * Groups the CAN trigger subtree. The constructor builds one object each for ACKNowledge, PATTern,
 * SAMPlepoint, SIGNal, SOURce and TRIGger from the same source, and the read-only properties
 * return those same instances. The class holds no SCPI behavior itself, so all instrument traffic
 * goes through the children.
 */
using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.CAN.ACKNowledge;
using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.CAN.PATTern;
using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.CAN.SAMPlepoint;
using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.CAN.SIGNal;
using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.CAN.SOURce;

namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.CAN {
    public class CANClass  {
        private ACKNowledgeClass _ACKNowledgeField;
        private PATTernClass _PATTernField;
        private SAMPlepointClass _SAMPlepointField;
        private SIGNalClass _SIGNalField;
        private SOURceClass _SOURceField;
        private TRIGger.TRIGgerClass _TRIGgerField;

        #region Constructs
        /// <summary>
        /// Children are created in the listed order. If any child constructor throws, the exception
        /// escapes and no CANClass is produced. The shown leaf classes catch a missing node
        /// themselves, so for those a failed lookup surfaces only on first use.
        /// </summary>
        internal CANClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            _ACKNowledgeField = new ACKNowledge.ACKNowledgeClass(rh);
            _PATTernField = new PATTern.PATTernClass(rh);
            _SAMPlepointField = new SAMPlepoint.SAMPlepointClass(rh);
            _SIGNalField = new SIGNal.SIGNalClass(rh);
            _SOURceField = new SOURce.SOURceClass(rh);
            // TRIGger here is resolved by C# name lookup, starting in this namespace and moving
            // outward.
            _TRIGgerField = new TRIGger.TRIGgerClass(rh);
        }

        #endregion
        public virtual ACKNowledgeClass ACKNowledge {
            get {
                return _ACKNowledgeField;
            }
        }
        public virtual PATTernClass PATTern {
            get {
                return _PATTernField;
            }
        }
        public virtual SAMPlepointClass SAMPlepoint {
            get {
                return _SAMPlepointField;
            }
        }
        public virtual SIGNalClass SIGNal {
            get {
                return _SIGNalField;
            }
        }
        public virtual SOURceClass SOURce {
            get {
                return _SOURceField;
            }
        }
        public virtual TRIGger.TRIGgerClass TRIGger {
            get {
                return _TRIGgerField;
            }
        }
    }
}
