/*
 * Groups the trigger duration settings into one node with five child nodes, each built once from
 * the same instrument source when this node is constructed. A caller reaches a setting through its
 * property, such as GREaterthan or PATTern, and calls Command or Query on it. Each shown child
 * looks up its own SCPI path under TRIGger:DURation and passes its arguments to the behavior found
 * there. This node holds no behavior of its own and sends nothing itself.
 */
using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.DURation.GREaterthan;
using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.DURation.LESSthan;
using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.DURation.PATTern;
using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.DURation.QUALifier;
using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.DURation.RANGe;

namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.DURation {
    
    
    /// <summary>
    /// The DURation part of the the CallaVo API
    ///</summary>
    public class DURationClass {
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.DURation.GREaterthan.GREaterthanClass _GREaterthanField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.DURation.LESSthan.LESSthanClass _LESSthanField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.DURation.PATTern.PATTernClass _PATTernField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.DURation.QUALifier.QUALifierClass _QUALifierField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.DURation.RANGe.RANGeClass _RANGeField;
        
        /// <summary>
        /// All five children share rh and are created here, so each child's node lookup runs once,
        /// during this constructor, and not on first property access.
        /// </summary>
        internal DURationClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // If a shown child's lookup throws a NullReferenceException, the child is still built
            // with a null behavior. The problem then shows only when its Command, Query or timeout
            // members are used.
            _GREaterthanField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.DURation.GREaterthan.GREaterthanClass(rh);
            _LESSthanField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.DURation.LESSthan.LESSthanClass(rh);
            _PATTernField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.DURation.PATTern.PATTernClass(rh);
            _QUALifierField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.DURation.QUALifier.QUALifierClass(rh);
            _RANGeField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.DURation.RANGe.RANGeClass(rh);
        }
        
        /// <summary>
        /// A child node with path DURation:GREaterthan
        /// </summary>
        public virtual GREaterthanClass GREaterthan {
            get {
                // Returns the same instance on every call, so a timeout set through it is still in
                // place for later calls.
                return _GREaterthanField;
            }
        }
        
        /// <summary>
        /// A child node with path DURation:LESSthan
        /// </summary>
        public virtual LESSthanClass LESSthan {
            get {
                return _LESSthanField;
            }
        }
        
        /// <summary>
        /// A child node with path DURation:PATTern
        /// </summary>
        public virtual PATTernClass PATTern {
            get {
                return _PATTernField;
            }
        }
        
        /// <summary>
        /// A child node with path DURation:QUALifier
        /// </summary>
        public virtual QUALifierClass QUALifier {
            get {
                return _QUALifierField;
            }
        }
        
        /// <summary>
        /// A child node with path DURation:RANGe
        /// </summary>
        public virtual RANGeClass RANGe {
            get {
                return _RANGeField;
            }
        }
    }
}
