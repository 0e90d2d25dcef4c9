/*
 * Binds CLSClass to the behavior at path "*CLS" under "SCPI". The command members reach the node
 * only through this field.
 */
namespace Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.CLS {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    
    
    public partial class CLSClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Creates a new CLSClass object
        /// <param name="rh">document handle</param> 
        /// </summary>
        internal CLSClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // A failed lookup that throws NullReferenceException, or a null rh, is caught here.
            // Construction still returns, but _behavior stays null and later calls throw.
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("*CLS")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
    }
}
