/*
 * Binds LRNClass to the behavior at hierarchy path "*LRN" in the "SCPI" tree of the source passed
 * in. The query members use it through _behavior.
 */
namespace Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.LRN {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    
    
    public partial class LRNClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Creates a new LRNClass object
        /// <param name="rh">document handle</param> 
        /// </summary>
        internal LRNClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // Only NullReferenceException is caught, and a null rh raises exactly that. Either way
            // construction still succeeds, but _behavior stays null and each member call throws
            // later.
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("*LRN")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
    }
}
