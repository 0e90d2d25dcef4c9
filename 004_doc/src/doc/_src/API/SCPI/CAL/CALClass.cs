/*
 * Binds CALClass to the behavior at hierarchy path "*CAL" in the "SCPI" tree of the given source.
 * The query members call through it.
 */
namespace Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.CAL {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    
    
    public partial class CALClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Creates a new CALClass object
        /// <param name="rh">document handle</param> 
        /// </summary>
        internal CALClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // Only NullReferenceException is caught, and it leaves _behavior null. Every later
            // member access then throws NullReferenceException, because each one dereferences
            // _behavior.
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("*CAL")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
    }
}
