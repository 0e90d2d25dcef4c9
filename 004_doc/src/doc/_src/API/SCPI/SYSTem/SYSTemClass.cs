/*
 * Groups the ERRor and VERSion nodes without a behavior of its own. The constructor builds both
 * children from one source, and the two properties hand back those same instances on every read.
 */
namespace Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.SYSTem {
    using Keysight.CommandExpert.InstrumentAbstraction;
    
    
    public partial class SYSTemClass {
        
        private Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.SYSTem.ERRor.ERRorClass _ERRorField;
        
        private Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.SYSTem.VERSion.VERSionClass _VERSionField;
        
        /// <summary>
        /// Creates a new SYSTemClass object
        /// <param name="rh">document handle</param> 
        /// </summary>
        internal SYSTemClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // The children are built in order, ERRor then VERSion, and neither call is wrapped
            // here. Any exception a child constructor does not catch escapes this constructor
            // before the remaining child is assigned.
            this._ERRorField = new Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.SYSTem.ERRor.ERRorClass(rh);
            this._VERSionField = new Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.SYSTem.VERSion.VERSionClass(rh);
        }
        
        /// <summary>
        /// Always returns the instance built in the constructor, never a fresh one.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.SYSTem.ERRor.ERRorClass ERRor {
            get {
                return this._ERRorField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.SYSTem.VERSion.VERSionClass VERSion {
            get {
                return this._VERSionField;
            }
        }
    }
}
