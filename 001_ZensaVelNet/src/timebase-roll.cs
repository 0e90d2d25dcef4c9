/*
 * Groups the "TIMebase:ROLL" branch, which here has one child. The constructor builds the ENABle
 * wrapper from the given source, and the property returns that same instance.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TIMebase.ROLL {
    public class ROLLClass {
        
        private ENABle.ENABleClass _ENABleField;
        
        internal ROLLClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._ENABleField = new ENABle.ENABleClass(rh);
        }
        
        public virtual ENABle.ENABleClass ENABle {
            get {
                return this._ENABleField;
            }
        }
    }
}
