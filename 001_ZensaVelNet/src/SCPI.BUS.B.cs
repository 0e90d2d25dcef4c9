namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.BUS.B {
    /// <summary>
    /// The type representing ':BUS:B'.
    /// </summary>
    /// <remarks>
    /// Selects the type of bus. There is no query for this command. Instead, use :STATus:PRESet which allows you to query the eight bus displays. The STATus subsystem is not implemented as a part of this instrument driver (the normal situation is that the user will just use the LCD display or use the STATus subsystem in their own code).
    /// </remarks>
    public class BClass {
        
        /// <summary>
        /// Created once in the constructor. TYPE always returns this same instance.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.BUS.B.TYPE.TYPEClass _TYPEField;
        
        /// <summary>
        /// BUS:B has no behavior of its own, so nothing is looked up here. TYPEClass does its own
        /// lookup against the same rh.
        /// </summary>
        internal BClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._TYPEField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.BUS.B.TYPE.TYPEClass(rh);
        }
        
        /// <summary>
        /// The type representing ':BUS:B:TYPE'.
        /// </summary>
        /// <remarks>
        /// BUS:B:TYPE SET,BITS|HEX|OCT|BINARY|ASCII|GBITS|GHEX|GOCT
        /// </remarks>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.BUS.B.TYPE.TYPEClass TYPE {
            get {
                return this._TYPEField;
            }
        }
    }
}
