/*
 * Binds IDNClass to the behavior at hierarchy path "*IDN" under "SCPI". The query members reach
 * the node through this field.
 */
namespace Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.IDN {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    
    
    public partial class IDNClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Creates a new IDNClass object
        /// <param name="rh">document handle</param> 
        /// </summary>
        internal IDNClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // A NullReferenceException from the lookup, including one from a null rh, is
            // swallowed. That keeps construction from failing but leaves _behavior null for every
            // later call.
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("*IDN")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
    }
}
