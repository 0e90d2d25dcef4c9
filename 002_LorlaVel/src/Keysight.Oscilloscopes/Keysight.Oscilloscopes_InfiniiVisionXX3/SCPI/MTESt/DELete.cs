/*
 * Wraps MTESt:DELete as a command-only node. The behavior is looked up by path at construction,
 * and its single syntax, index 0, takes no arguments.
 */
using System;
using System.Runtime.CompilerServices;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.DataModel;
using System.Numerics;


namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.DELete {
    public class DELeteClass {
        
        private IBehavior _behavior;
        
        internal DELeteClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MTESt:DELete")).Resource));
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
        
        /// <summary>
        /// Invokes syntax 0 with an empty argument array and discards the result.
        /// </summary>
        public virtual void Command() {
            object[] _args = new object[0];
            object[] _ret = this._behavior.Invoke(0, _args);
        }
    }
}
