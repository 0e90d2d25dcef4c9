namespace Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.DLF {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    
    
    public partial class DLFClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Creates a new DLFClass object
        /// <param name="rh">document handle</param> 
        /// </summary>
        internal DLFClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // A NullReferenceException during the lookup is swallowed and _behavior stays
                // null, so Command and CommandTimeout throw later.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("*DLF")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
    }
}
