/*
 * Binds AADClass to the behavior at "*AAD" under the "SCPI" root. Command and CommandTimeout both
 * depend on this field being non-null.
 */
namespace Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.AAD {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    
    
    public partial class AADClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Creates a new AADClass object
        /// <param name="rh">document handle</param> 
        /// </summary>
        internal AADClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // A NullReferenceException from the lookup, or from a null rh, is swallowed. That
            // leaves _behavior null, so the failure appears on first use rather than at
            // construction.
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("*AAD")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
    }
}
