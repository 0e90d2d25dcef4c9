/*
 * Wraps the DISPlay:PERSistence node as a bool setting. Command sends one bool to syntax 0, and
 * Query invokes syntax 1 with no arguments and unboxes the first result element. The constructor
 * must have found the node, because every member dereferences _behavior.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.DISPlay.PERSistence {
    using System;
    
    
    public class PERSistenceClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Any NullReferenceException during the lookup is swallowed. _behavior then stays null,
        /// and the first member call throws NullReferenceException instead.
        /// </summary>
        internal PERSistenceClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("DISPlay:PERSistence")).Resource));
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
        
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        public virtual void Command(bool value) {
            object[] arguments = new object[1];
            arguments[0] = value;
            object[] resultArray = this._behavior.Invoke(0, arguments);
        }
        
        public virtual void Query(out bool value) {
            object[] arguments = new object[0];
            object[] resultArray = this._behavior.Invoke(1, arguments);
            // The unbox throws NullReferenceException for a null element and InvalidCastException
            // for anything other than a boxed bool.
            value = ((bool)(resultArray[0]));
        }
    }
}
