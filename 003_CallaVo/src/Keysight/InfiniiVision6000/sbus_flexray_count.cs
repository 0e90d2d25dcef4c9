/*
 * Groups the four FlexRay count nodes under one object. The constructor hands the same source to
 * each child, which looks up its own SCPI path, and the properties return those instances. A child
 * whose lookup throws NullReferenceException is still created but holds no behavior, so calls on
 * it fail later.
 */
using Keysight.CommandExpert.InstrumentAbstraction;
using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.FLEXray.COUNt.NULL;
using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.FLEXray.COUNt.RESet;
using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.FLEXray.COUNt.SYNC;
using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.FLEXray.COUNt.TOTal;

namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.FLEXray.COUNt {
    /// <summary>
    /// Class for COUNt nodes.
    /// </summary>
    public class COUNtClass {
        /// <summary>
        /// Each field is set only in the constructor and never reassigned, so repeated property
        /// reads return the same child object.
        /// </summary>
        private NULLClass _NULLField;
        private RESetClass _RESetField;
        private SYNCClass _SYNCField;
        private TOTalClass _TOTalField;
    
        /// <summary>
        /// Class constructor.
        /// </summary>
        /// <param name="rh">Resource to use.</param>
        internal COUNtClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            _NULLField = new NULLClass(rh);
            _RESetField = new RESetClass(rh);
            _SYNCField = new SYNCClass(rh);
            _TOTalField = new TOTalClass(rh);
        }
    
        /// <summary>
        /// INSTANCE member.
        /// </summary>
        public virtual NULLClass NULL {
            get {
                return _NULLField;
            }
        }
    
        /// <summary>
        /// INSTANCE member.
        /// </summary>
        public virtual RESetClass RESet {
            get {
                return _RESetField;
            }
        }
    
        /// <summary>
        /// INSTANCE member.
        /// </summary>
        public virtual SYNCClass SYNC {
            get {
                return _SYNCField;
            }
        }
    
        /// <summary>
        /// INSTANCE member.
        /// </summary>
        public virtual TOTalClass TOTal {
            // Per the child classes, this total covers all displayed FlexRay frames, while NULL
            // and SYNC count one frame kind each.
            get {
                return _TOTalField;
            }
        }
    }
}
