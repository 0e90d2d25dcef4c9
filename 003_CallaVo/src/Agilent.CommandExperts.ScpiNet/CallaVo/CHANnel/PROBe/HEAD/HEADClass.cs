/*
 * Has no behavior of its own: it builds one TYPEClass from the same source and returns it, so head
 * commands go through its TYPE property.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.PROBe.HEAD {
    
    
    /// <summary>
    /// Provides access to HEAD commands.
    /// </summary>
    public  class HEADClass {
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.PROBe.HEAD.TYPE.TYPEClass _TYPEField;
        
        internal HEADClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // The TYPE lookup runs once here, not on each property read.
            this._TYPEField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.PROBe.HEAD.TYPE.TYPEClass(rh);
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.PROBe.HEAD.TYPE.TYPEClass TYPE {
            get {
                return this._TYPEField;
            }
        }
    }
}
