/*
 * Binds ENABleClass to the behavior at "STATus:QUEStionable:ENABle" under "SCPI". Index 0 of that
 * one field serves Command and index 1 serves Query.
 */
namespace Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.STATus.QUEStionable.ENABle {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    
    
    public partial class ENABleClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Creates a new ENABleClass object
        /// <param name="rh">document handle</param> 
        /// </summary>
        internal ENABleClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // Only NullReferenceException is caught, and it leaves _behavior null, so both the
            // Command and Query members throw on first use. A null rh takes this same path.
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("STATus:QUEStionable:ENABle")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
    }
}
