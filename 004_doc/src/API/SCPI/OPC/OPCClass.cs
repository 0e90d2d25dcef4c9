/*
 * Binds OPCClass to the behavior at "*OPC" under "SCPI". That one field carries two syntaxes:
 * index 0 for Command and index 1 for Query.
 */
namespace Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.OPC {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    
    
    public partial class OPCClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Creates a new OPCClass object
        /// <param name="rh">document handle</param> 
        /// </summary>
        internal OPCClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // When the lookup throws NullReferenceException, including when rh is null, the
            // exception is dropped and _behavior remains null. The failure then surfaces on the
            // first Command or Query call.
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("*OPC")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
    }
}
