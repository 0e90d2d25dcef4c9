/*
 * Wraps the HISTogram:SCALe:SIZE node: a number or a string can be sent through syntax 0, and
 * Query reads a double back through syntax 1. Both Command overloads share one syntax and one
 * timeout, so CommandTimeout governs either form. The behavior is resolved once in the constructor
 * and reused by every call.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HISTogram.SCALe.SIZE {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi.UI;
    using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;
    
    
    public class SIZEClass {
        
        /// <summary>
        /// Null after a NullReferenceException in the lookup; members then throw when called.
        /// </summary>
        private IBehavior _behavior;
        
        internal SIZEClass(ISource rh) {
            try {
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("HISTogram:SCALe:SIZE")).Resource));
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
        
        public virtual void Command(double size) {
            object[] parameters = new object[] {
                    size};
            _behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// The string is passed unparsed, so callers can send text that the double overload cannot
        /// carry.
        /// </summary>
        public virtual void Command(string size) {
            object[] parameters = new object[] {
                    size};
            _behavior.Invoke(0, parameters);
        }
        
        public virtual void Query(out double size) {
            object[] parameters = new object[] {
                    };
            object[] resultValue;
            resultValue = _behavior.Invoke(1, parameters);
            // Unboxing needs a boxed double exactly; an int or string reply throws
            // InvalidCastException.
            size = ((double)(resultValue[0]));
        }
    }
}
