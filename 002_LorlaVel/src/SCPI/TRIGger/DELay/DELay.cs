/*
 * Builds the three branches under TRIGger:DELay (ARM, TDELay and TRIGger) from one instrument
 * source and exposes them as read-only properties. Sending and reading values happens in the leaf
 * wrappers reached through these branches; this class only fixes the shape of the tree once, at
 * construction.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.DELay {
    /// <summary>
    ///Provides acces to the DELay component.
    ///</summary>
    public class DELayClass {
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.DELay.ARM.ARMClass _ARMField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.DELay.TDELay.TDELayClass _TDELayField;
        
        /// <summary>
        /// This TRIGger type is the nested one in the DELay namespace, not the top-level
        /// TRIGgerClass that owns this object.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.DELay.TRIGger.TRIGgerClass _TRIGgerField;
        
        /// <summary>
        /// Construction cascades: each branch builds its own children at once, so creating this
        /// object runs every node lookup under TRIGger:DELay.
        /// </summary>
        internal DELayClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._ARMField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.DELay.ARM.ARMClass(rh);
            this._TDELayField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.DELay.TDELay.TDELayClass(rh);
            this._TRIGgerField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.DELay.TRIGger.TRIGgerClass(rh);
        }
        
        /// <summary>
        ///Accessor to the component
        ///</summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.DELay.ARM.ARMClass ARM {
            get {
                return this._ARMField;
            }
        }
        
        /// <summary>
        ///Accessor to the component
        ///</summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.DELay.TDELay.TDELayClass TDELay {
            get {
                return this._TDELayField;
            }
        }
        
        /// <summary>
        ///Accessor to the component
        ///</summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.DELay.TRIGger.TRIGgerClass TRIGger {
            get {
                return this._TRIGgerField;
            }
        }
    }
}
