/*
 * Binds EMCClass to the behavior at "*EMC" under "SCPI". The Command members use syntax 0 and the
 * Query members use syntax 1.
 */
namespace Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.EMC {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    
    
    public partial class EMCClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Creates a new EMCClass object
        /// <param name="rh">document handle</param> 
        /// </summary>
        internal EMCClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // If GetNode or its Resource access throws NullReferenceException, the exception is
            // dropped. _behavior stays null and every member throws later.
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("*EMC")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
    }
}
