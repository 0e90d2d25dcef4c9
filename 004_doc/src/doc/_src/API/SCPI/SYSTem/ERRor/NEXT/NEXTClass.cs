/*
 * Binds NEXTClass to the behavior at "SYSTem:ERRor:NEXT" under "SCPI". ERRorClass constructs it,
 * passing along its own source.
 */
namespace Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.SYSTem.ERRor.NEXT {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    
    
    public partial class NEXTClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Creates a new NEXTClass object
        /// <param name="rh">document handle</param> 
        /// </summary>
        internal NEXTClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // A NullReferenceException here, including one from a null rh, is caught and ignored,
            // so _behavior stays null. The parent still receives a usable object reference, but
            // calls on it throw.
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SYSTem:ERRor:NEXT")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
    }
}
