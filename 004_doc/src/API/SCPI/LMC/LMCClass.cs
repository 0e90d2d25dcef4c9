/*
 * Binds LMCClass to the behavior found at hierarchy path "*LMC" under the "SCPI" root of the given
 * source. The Query members reach that node only through this field.
 */
namespace Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.LMC {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    
    
    public partial class LMCClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Creates a new LMCClass object
        /// <param name="rh">document handle</param> 
        /// </summary>
        internal LMCClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // A NullReferenceException from the lookup is swallowed, and a null rh also lands
            // here. _behavior then stays null, so every later Query or QueryTimeout call throws
            // NullReferenceException instead.
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("*LMC")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
    }
}
