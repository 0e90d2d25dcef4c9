/*
 * Forwards calls to the behavior resource of the transport node at "Visa/Clear".
 */
namespace Agilent.CommandExpert.ScpiNet.LanleTec.Transport.Visa.Clear {
    using System;
    
    
    public class ClearClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal ClearClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // A NullReferenceException raised during this lookup or cast is caught here, so
                // _behavior stays null.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("Transport", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("Visa/Clear")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        public virtual void Invoke() {
            object[] args = new object[0];
            // Calls the behavior with index 0 and an empty argument array.
            this._behavior.Invoke(0, args);
        }
    }
}
