/*
 * Looks up the DISPlay:CLEar node from the source when the object is built, and exposes a timeout
 * accessor plus a parameterless Command that invokes syntax 0 with an empty argument array.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.DISPlay.CLEar {
    using System;
    
    
    public class CLEarClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal CLEarClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("DISPlay:CLEar")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Sends a zero-length array rather than null, so Invoke always gets an array. Like the
        /// timeout accessor, it throws NullReferenceException if the constructor's lookup left
        /// _behavior null.
        /// </summary>
        public virtual void Command() {
            object[] arguments = new object[0];
            object[] resultArray = this._behavior.Invoke(0, arguments);
        }
    }
}
