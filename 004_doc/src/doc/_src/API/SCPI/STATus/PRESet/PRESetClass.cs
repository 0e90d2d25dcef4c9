/*
 * Binds PRESetClass to the behavior at the colon-separated path "STATus:PRESet" under "SCPI". The
 * command members reach the node only through this field.
 */
namespace Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.STATus.PRESet {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    
    
    public partial class PRESetClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Creates a new PRESetClass object
        /// <param name="rh">document handle</param> 
        /// </summary>
        internal PRESetClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // A NullReferenceException from a null rh or from a failed lookup is caught here. The
            // object is still built, but _behavior stays null and every member call then throws.
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("STATus:PRESet")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
    }
}
