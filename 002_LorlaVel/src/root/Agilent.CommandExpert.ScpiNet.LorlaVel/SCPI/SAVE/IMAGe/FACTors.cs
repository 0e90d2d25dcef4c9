/*
 * Wraps the SCPI node SAVE:IMAGe:FACTors as a setting written through syntax 0 and read through
 * syntax 1. Three Command overloads accept a bool, an int or a string, and each puts that single
 * value in a one-slot array for syntax 0. Query invokes syntax 1 and unboxes the reply as bool.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.IMAGe.FACTors {
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using System;
    using Agilent.CommandExpert;
    public class FACTorsClass {
        
        private IBehavior _behavior;
        
        internal FACTorsClass(ISource rh) {
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("SAVE:IMAGe:FACTors")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        public virtual int CommandTimeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual int QueryTimeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// The overloads differ only in the boxed type handed to Invoke: Command(true) sends a
        /// boxed bool, Command(1) a boxed int and Command("x") a string.
        /// </summary>
        public virtual void Command(bool factors) {
            object[] parameters = new object[] {
                    factors};
            this._behavior.Invoke(0, parameters);
        }
        
        public virtual void Command(int factors) {
            object[] parameters = new object[] {
                    factors};
            this._behavior.Invoke(0, parameters);
        }
        
        public virtual void Command(string factors) {
            object[] parameters = new object[] {
                    factors};
            this._behavior.Invoke(0, parameters);
        }
        
        public virtual void Query(out bool factors) {
            object[] parameters = new object[0];
            object[] ret = this._behavior.Invoke(1, parameters);
            // Unboxing requires an exact bool. A null first item throws NullReferenceException,
            // and any other boxed type, such as an int, throws InvalidCastException.
            factors = ((bool)(ret[0]));
        }
    }
}
