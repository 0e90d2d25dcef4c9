/*
 * Holds the SYSTem:PROTection:LOCK wrapper. It is created once from the given source in the
 * constructor, and the LOCK property returns it on every access.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SYSTem.PROTection {
    
    public class PROTectionClass {
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SYSTem.PROTection.LOCK.LOCKClass _LOCKField;
        
        internal PROTectionClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._LOCKField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SYSTem.PROTection.LOCK.LOCKClass(rh);
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SYSTem.PROTection.LOCK.LOCKClass LOCK {
            get {
                return this._LOCKField;
            }
        }
    }
}
