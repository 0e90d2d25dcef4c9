/*
 * Binds ISTClass to the behavior at "*IST" in the "SCPI" tree of the given source. The query
 * members use this field.
 */
namespace Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.IST {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    
    
    public partial class ISTClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Creates a new ISTClass object
        /// <param name="rh">document handle</param> 
        /// </summary>
        internal ISTClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // NullReferenceException is caught and ignored, so construction never fails on a
            // missing node. _behavior stays null, and Query or QueryTimeout throws later instead.
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("*IST")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
    }
}
