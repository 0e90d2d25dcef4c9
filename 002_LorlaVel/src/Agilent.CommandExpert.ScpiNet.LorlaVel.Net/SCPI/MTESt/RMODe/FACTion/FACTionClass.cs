/*
 * Groups the four wrappers that set what the instrument does after a mask test failure: measure,
 * print, save and stop. The constructor hands the same ISource to each child, and each child looks
 * up its own node in the SCPI hierarchy and keeps the behavior it finds. After construction the
 * class only hands out those instances and sends nothing to the instrument itself.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.RMODe.FACTion {
    
    
    /// <summary>
    /// Represents the SCPI MTESt:RMODe:FACTion collection
    /// </summary>
    public class FACTionClass {
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.RMODe.FACTion.MEASure.MEASureClass _MEASureField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.RMODe.FACTion.PRINt.PRINtClass _PRINtField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.RMODe.FACTion.SAVE.SAVEClass _SAVEField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.RMODe.FACTion.STOP.STOPClass _STOPField;
        
        /// <summary>
        /// Passing a null rh does not throw here. Each child catches the NullReferenceException
        /// from its own lookup and is built without a behavior, so the failure shows only when one
        /// of that child's members is called.
        /// </summary>
        internal FACTionClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._MEASureField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.RMODe.FACTion.MEASure.MEASureClass(rh);
            this._PRINtField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.RMODe.FACTion.PRINt.PRINtClass(rh);
            this._SAVEField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.RMODe.FACTion.SAVE.SAVEClass(rh);
            this._STOPField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.RMODe.FACTion.STOP.STOPClass(rh);
        }
        
        /// <summary>
        /// Gets the SCPI MTESt:RMODe:FACTion:MEASure interface
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.RMODe.FACTion.MEASure.MEASureClass MEASure {
            get {
                // Returns the instance made in the constructor on every call, so a CommandTimeout
                // set through one access is still in effect on the next.
                return this._MEASureField;
            }
        }
        
        /// <summary>
        /// Gets the SCPI MTESt:RMODe:FACTion:PRINt interface
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.RMODe.FACTion.PRINt.PRINtClass PRINt {
            get {
                return this._PRINtField;
            }
        }
        
        /// <summary>
        /// Gets the SCPI MTESt:RMODe:FACTion:SAVE interface
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.RMODe.FACTion.SAVE.SAVEClass SAVE {
            get {
                return this._SAVEField;
            }
        }
        
        /// <summary>
        /// Gets the SCPI MTESt:RMODe:FACTion:STOP interface
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.RMODe.FACTion.STOP.STOPClass STOP {
            get {
                return this._STOPField;
            }
        }
    }
}
