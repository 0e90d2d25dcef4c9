/*
 * Groups the COUNt, INDex and TTAGs wrappers under ACQuire:SEGMented; it holds no instrument node
 * itself and only hands out the children it builds.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.SEGMented {
    /// <summary>
    /// Control segmented acquisition mode.
    /// </summary>
    public class SEGMentedClass {
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.SEGMented.COUNt.COUNtClass _COUNtField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.SEGMented.INDex.INDexClass _INDexField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.SEGMented.TTAGs.TTAGsClass _TTAGsField;
        
        /// <summary>
        /// All three children receive the same source and are created eagerly here in declaration
        /// order, so an exception from any of them stops construction of this object.
        /// </summary>
        internal SEGMentedClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._COUNtField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.SEGMented.COUNt.COUNtClass(rh);
            this._INDexField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.SEGMented.INDex.INDexClass(rh);
            this._TTAGsField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.SEGMented.TTAGs.TTAGsClass(rh);
        }
        
        /// <summary>
        /// Each getter returns the instance stored at construction rather than a new one, so
        /// repeated reads return the same object.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.SEGMented.COUNt.COUNtClass COUNt {
            get {
                return this._COUNtField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.SEGMented.INDex.INDexClass INDex {
            get {
                return this._INDexField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.SEGMented.TTAGs.TTAGsClass TTAGs {
            get {
                return this._TTAGsField;
            }
        }
    }
}
