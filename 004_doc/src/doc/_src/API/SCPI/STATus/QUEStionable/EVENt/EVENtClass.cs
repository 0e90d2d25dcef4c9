/*
 * Binds EVENtClass to the behavior at "STATus:QUEStionable:EVENt" in the "SCPI" tree. The query
 * members read through this field.
 */
namespace Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.STATus.QUEStionable.EVENt {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    
    
    public partial class EVENtClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Creates a new EVENtClass object
        /// <param name="rh">document handle</param> 
        /// </summary>
        internal EVENtClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // A NullReferenceException during lookup, for example from a null rh, is discarded.
            // Construction completes with a null _behavior, and the failure then surfaces when
            // Query or QueryTimeout runs.
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("STATus:QUEStionable:EVENt")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
    }
}
