/*
 * Sets and reads the HISTogram:WINDow:SOURce node as text through a behavior object resolved once
 * in the constructor. Command hands its string to syntax 0; Query invokes syntax 1 with no
 * arguments and returns the first result element. Each timeout property is bound to the syntax
 * index used by its paired method.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HISTogram.WINDow.SOURce {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi.UI;
    using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;
    
    
    public class SOURceClass {
        
        /// <summary>
        /// Remains null if the node lookup threw NullReferenceException, so each member then throws
        /// when called.
        /// </summary>
        private IBehavior _behavior;
        
        internal SOURceClass(ISource rh) {
            try {
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("HISTogram:WINDow:SOURce")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        public virtual void Command(string source) {
            object[] parameters = new object[] {
                    source};
            // The string is not validated here; the behavior receives it as given.
            _behavior.Invoke(0, parameters);
        }
        
        public virtual void Query(out string source) {
            object[] parameters = new object[] {
                    };
            object[] resultValue;
            resultValue = _behavior.Invoke(1, parameters);
            // resultValue[0] is cast directly; a null element gives null, other types throw
            // InvalidCastException.
            source = ((string)(resultValue[0]));
        }
    }
}
