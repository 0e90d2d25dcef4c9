/*
 * Binds ERRorClass to the behavior at "SYSTem:ERRor" and builds its NEXT child from the same
 * ISource. The parent node and the child node are therefore resolved against one source. NEXT then
 * exposes that child to callers for the whole object's lifetime.
 */
namespace Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.SYSTem.ERRor {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    
    
    public partial class ERRorClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        private Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.SYSTem.ERRor.NEXT.NEXTClass _NEXTField;
        
        /// <summary>
        /// Creates a new ERRorClass object
        /// <param name="rh">document handle</param> 
        /// </summary>
        internal ERRorClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // A NullReferenceException from this node's own lookup, or from a null rh, is
            // swallowed and leaves _behavior null.
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SYSTem:ERRor")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
            // This runs after the try block, so NEXT is still created even when this node's own
            // lookup failed.
            this._NEXTField = new Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.SYSTem.ERRor.NEXT.NEXTClass(rh);
        }
        
        /// <summary>
        /// Returns the instance made in the constructor, so every read yields the same object.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.SYSTem.ERRor.NEXT.NEXTClass NEXT {
            get {
                return this._NEXTField;
            }
        }
    }
}
