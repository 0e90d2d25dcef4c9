/*
 * Binds DDTClass to the behavior at "*DDT" under the "SCPI" root. One field serves all three
 * syntaxes, indexed 0 to 2.
 */
namespace Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.DDT {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    
    
    public partial class DDTClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Creates a new DDTClass object
        /// <param name="rh">document handle</param> 
        /// </summary>
        internal DDTClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // A NullReferenceException here, including one caused by a null rh, is discarded and
            // leaves _behavior null. Any of the three calls then throws on first use.
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("*DDT")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
    }
}
