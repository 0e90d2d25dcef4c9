/*
 * Binds OPTClass to the behavior at path "*OPT" in the "SCPI" tree. Construction is the only place
 * _behavior is assigned.
 */
namespace Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.OPT {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    
    
    public partial class OPTClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Creates a new OPTClass object
        /// <param name="rh">document handle</param> 
        /// </summary>
        internal OPTClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // A NullReferenceException here, for example from a null rh, is caught and discarded.
            // The object is still built, with a null _behavior that makes later calls throw.
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("*OPT")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
    }
}
