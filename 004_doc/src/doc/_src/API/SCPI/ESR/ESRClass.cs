/*
 * Binds ESRClass to the behavior at "*ESR" under the "SCPI" root of the source. The query members
 * depend on this field.
 */
namespace Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.ESR {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    
    
    public partial class ESRClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Creates a new ESRClass object
        /// <param name="rh">document handle</param> 
        /// </summary>
        internal ESRClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // Catches only NullReferenceException, which covers a null rh. The result is a built
            // object whose _behavior is null, so later calls throw.
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("*ESR")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
    }
}
