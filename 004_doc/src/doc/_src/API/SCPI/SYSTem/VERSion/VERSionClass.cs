/*
 * Binds VERSionClass to the behavior at "SYSTem:VERSion" in the "SCPI" tree. SYSTemClass creates
 * it from the source it received.
 */
namespace Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.SYSTem.VERSion {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    
    
    public partial class VERSionClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Creates a new VERSionClass object
        /// <param name="rh">document handle</param> 
        /// </summary>
        internal VERSionClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // A NullReferenceException from the lookup, or from a null rh, is swallowed. _behavior
            // then stays null, so Query and QueryTimeout throw when they are first used.
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SYSTem:VERSion")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
    }
}
