using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.CAN.SIGNal.BAUDrate;
using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.CAN.SIGNal.DEFinition;

namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.CAN.SIGNal {
    
    
    /// <summary>
    /// The SIGNal part of the the CallaVo API
    ///<para>The TRIGger:CAN:SIGNal commands control the features for the CAN signal.</para>
    ///</summary>
    public class SIGNalClass {
        
        /// <summary>
        /// This node has no behavior of its own and only groups its two children.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.CAN.SIGNal.BAUDrate.BAUDrateClass _BAUDrateField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.CAN.SIGNal.DEFinition.DEFinitionClass _DEFinitionField;
        
        /// <summary>
        /// Both children are built eagerly from the same source, and each does its own lookup. A
        /// failed lookup in one leaves the other usable.
        /// </summary>
        internal SIGNalClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            _BAUDrateField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.CAN.SIGNal.BAUDrate.BAUDrateClass(rh);
            _DEFinitionField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.CAN.SIGNal.DEFinition.DEFinitionClass(rh);
        }
        
        /// <summary>
        /// A child node with path SIGNal:BAUDrate
        /// </summary>
        ///<para>The TRIGger:CAN:SIGNal:BAUDrate command specifies the CAN bit rate.</para>
        public virtual BAUDrateClass BAUDrate {
            get {
                // Returns the same instance on every call, as does DEFinition below.
                return _BAUDrateField;
            }
        }
        
        /// <summary>
        /// A child node with path SIGNal:DEFinition
        /// </summary>
        ///<para>The TRIGger:CAN:SIGNal:DEFinition command specifies the CAN signal definition.</para>
        public virtual DEFinitionClass DEFinition {
            get {
                return _DEFinitionField;
            }
        }
    }
}
