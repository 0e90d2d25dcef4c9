/*
 * Groups the SYSTem:PROTection branch of the SCPI tree: the constructor builds its single LOCK
 * child from the given source, and the getter returns that same instance on every read.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SYSTem.PROTection {
    #pragma warning disable 1591
    
    public class PROTectionClass {
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SYSTem.PROTection.LOCK.LOCKClass _LOCKField;
        
        internal PROTectionClass(global::Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._LOCKField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SYSTem.PROTection.LOCK.LOCKClass(rh);
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SYSTem.PROTection.LOCK.LOCKClass LOCK {
            get {
                return this._LOCKField;
            }
        }
    }
    #pragma warning restore 1591
}
