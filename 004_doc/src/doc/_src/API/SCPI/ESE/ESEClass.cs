/*
 * Binds ESEClass to the behavior at path "*ESE" in the "SCPI" tree. Its two syntaxes serve Command
 * at index 0 and Query at index 1.
 */
namespace Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.ESE {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    
    
    public partial class ESEClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Creates a new ESEClass object
        /// <param name="rh">document handle</param> 
        /// </summary>
        internal ESEClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // A null rh or a failed lookup that raises NullReferenceException is swallowed here.
            // Construction succeeds with a null _behavior, so the error surfaces on the first
            // call.
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("*ESE")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
    }
}
