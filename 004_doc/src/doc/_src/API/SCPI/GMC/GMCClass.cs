/*
 * Binds GMCClass to the behavior at path "*GMC" in the "SCPI" tree. The query members call through
 * this single field.
 */
namespace Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.GMC {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    
    
    public partial class GMCClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Creates a new GMCClass object
        /// <param name="rh">document handle</param> 
        /// </summary>
        internal GMCClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // When the lookup throws NullReferenceException, the exception is discarded and
            // _behavior is left null. Query then throws NullReferenceException when it is called.
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("*GMC")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
    }
}
