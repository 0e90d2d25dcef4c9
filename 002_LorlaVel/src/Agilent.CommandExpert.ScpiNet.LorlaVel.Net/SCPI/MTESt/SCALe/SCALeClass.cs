/*
 * Groups the five mask test scaling wrappers. BIND takes an on/off value as a bool, int or string,
 * while X1, XDELta, Y1 and Y2 each take a double with an optional units string. The constructor
 * builds every child from the same ISource, and each child resolves its own MTESt:SCALe node. The
 * properties only return those instances, so all calls go through the behavior each child found at
 * construction.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.SCALe {
    
    
    /// <summary>
    /// Represents the SCPI MTESt:SCALe collection
    /// </summary>
    public class SCALeClass {
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.SCALe.BIND.BINDClass _BINDField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.SCALe.X1.X1Class _X1Field;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.SCALe.XDELta.XDELtaClass _XDELtaField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.SCALe.Y1.Y1Class _Y1Field;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.SCALe.Y2.Y2Class _Y2Field;
        
        /// <summary>
        /// No lookup happens in this class. A missing node or a null rh shows up only inside the
        /// affected child, whose constructor catches the NullReferenceException and leaves that
        /// child without a behavior. Siblings whose lookups succeed are not affected.
        /// </summary>
        internal SCALeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._BINDField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.SCALe.BIND.BINDClass(rh);
            this._X1Field = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.SCALe.X1.X1Class(rh);
            this._XDELtaField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.SCALe.XDELta.XDELtaClass(rh);
            this._Y1Field = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.SCALe.Y1.Y1Class(rh);
            this._Y2Field = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.SCALe.Y2.Y2Class(rh);
        }
        
        /// <summary>
        /// Gets the SCPI MTESt:SCALe:BIND interface
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.SCALe.BIND.BINDClass BIND {
            get {
                // The fields are assigned only in the constructor, so each property returns the
                // same object for the life of this instance.
                return this._BINDField;
            }
        }
        
        /// <summary>
        /// Gets the SCPI MTESt:SCALe:X1 interface
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.SCALe.X1.X1Class X1 {
            get {
                return this._X1Field;
            }
        }
        
        /// <summary>
        /// Gets the SCPI MTESt:SCALe:XDELta interface
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.SCALe.XDELta.XDELtaClass XDELta {
            get {
                return this._XDELtaField;
            }
        }
        
        /// <summary>
        /// Gets the SCPI MTESt:SCALe:Y1 interface
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.SCALe.Y1.Y1Class Y1 {
            get {
                return this._Y1Field;
            }
        }
        
        /// <summary>
        /// Gets the SCPI MTESt:SCALe:Y2 interface
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.SCALe.Y2.Y2Class Y2 {
            get {
                return this._Y2Field;
            }
        }
    }
}
