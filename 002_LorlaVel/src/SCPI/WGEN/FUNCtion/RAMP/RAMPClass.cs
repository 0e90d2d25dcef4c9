/*
 * Groups the WGEN:FUNCtion:RAMP level without resolving any behavior for it. The constructor
 * builds one SYMMetry child from the given source, and the SYMMetry property returns that same
 * instance each time it is read.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN.FUNCtion.RAMP {
    
    
    /// <summary>
    /// Represents the SCPI command node WGEN:FUNCtion:RAMP.
    /// </summary>
    public class RAMPClass {
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN.FUNCtion.RAMP.SYMMetry.SYMMetryClass _SYMMetryField;
        
        internal RAMPClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            _SYMMetryField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN.FUNCtion.RAMP.SYMMetry.SYMMetryClass(rh);
        }
        
        /// <summary>
        /// Gets the SYMMetry node.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN.FUNCtion.RAMP.SYMMetry.SYMMetryClass SYMMetry {
            get {
                return this._SYMMetryField;
            }
        }
    }
}
