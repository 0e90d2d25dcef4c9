namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.LIN.TRIGger.PATTern {
    
    
    /// <summary>
    /// Container with no SCPI node of its own. It has no behavior and no timeouts, only the DATA
    /// and FORMat children.
    /// </summary>
    public class PATTernClass {
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.LIN.TRIGger.PATTern.DATA.DATAClass _DATAField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.LIN.TRIGger.PATTern.FORMat.FORMatClass _FORMatField;
        
        internal PATTernClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // Both children are built eagerly from the same source. Each resolves its own path, so
            // one failing lookup does not stop the other.
            _DATAField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.LIN.TRIGger.PATTern.DATA.DATAClass(rh);
            _FORMatField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.LIN.TRIGger.PATTern.FORMat.FORMatClass(rh);
        }
        
        /// <summary>
        /// Specifies the LIN data pattern to trigger on.
        /// </summary>
        /// <param name="SBUS_num_">The SBUS to use for the serial decode bus.</param>
        /// <param name="string">The LIN data pattern in an ASCII string.</param>
        /// <param name="int">The LIN data pattern in integer formats.</param>
        /// <return>The LIN data pattern in an ASCII string.</return>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.LIN.TRIGger.PATTern.DATA.DATAClass DATA {
            // Always returns the instance made in the constructor.
            get {
                return _DATAField;
            }
        }
        
        /// <summary>
        /// Sets the representation format to use for LIN data.
        /// </summary>
        /// <param name="SBUS_num_">The SBUS to use for the serial decode bus.</param>
        /// <param name="base">The number base of the value: ASCII, BINary, HEX, or DECimal.</param>
        /// <return>The number base of the pattern: ASCii, BINary, HEX, or DECimal.</return>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.LIN.TRIGger.PATTern.FORMat.FORMatClass FORMat {
            get {
                return _FORMatField;
            }
        }
    }
}
