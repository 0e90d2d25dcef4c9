/*
 * Binds DMCClass to the behavior at "*DMC" in the "SCPI" tree. Command1 uses syntax index 0 and
 * Command2 uses index 1.
 */
namespace Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.DMC {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    
    
    public partial class DMCClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Creates a new DMCClass object
        /// <param name="rh">document handle</param> 
        /// </summary>
        internal DMCClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // NullReferenceException from the lookup, or from a null rh, is caught and ignored.
            // _behavior then remains null, and both commands throw when called.
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("*DMC")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
    }
}
