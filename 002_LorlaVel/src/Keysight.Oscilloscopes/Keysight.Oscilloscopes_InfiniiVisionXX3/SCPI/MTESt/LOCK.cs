/*
 * Wraps MTESt:LOCK as an on/off setting with the same shape as ENABle: three set overloads on
 * syntax 0 and a bool query on syntax 1. The behavior comes from a path lookup in the constructor.
 */
using System;
using System.Runtime.CompilerServices;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.DataModel;
using System.Numerics;


namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.LOCK {
    public class LOCKClass {
        
        private IBehavior _behavior;
        
        internal LOCKClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MTESt:LOCK")).Resource));
            }
            catch (NullReferenceException ) {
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
        
        /// <summary>
        /// Every overload targets syntax 0 and differs only in the boxed type it sends.
        /// </summary>
        public virtual void Command(bool on_off) {
            object[] _args = new object[] {
                    on_off};
            object[] _ret = this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// No range check is made on the int here.
        /// </summary>
        public virtual void Command(int on_off) {
            object[] _args = new object[] {
                    on_off};
            object[] _ret = this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// The string reaches Invoke unchanged, null included.
        /// </summary>
        public virtual void Command(string on_off) {
            object[] _args = new object[] {
                    on_off};
            object[] _ret = this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// Requires a boxed bool at _ret[0]; any other type makes the unboxing cast throw.
        /// </summary>
        public virtual void Query(out bool on_off) {
            object[] _args = new object[0];
            object[] _ret = this._behavior.Invoke(1, _args);
            on_off = ((bool)(_ret[0]));
        }
    }
}
