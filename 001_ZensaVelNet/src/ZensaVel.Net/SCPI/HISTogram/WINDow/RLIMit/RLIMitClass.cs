/*
 * Operates the HISTogram:WINDow:RLIMit node through a single behavior found when the object is
 * built. The three Command overloads send a double, a double with units, or a string, all through
 * syntax 0, and Query reads a double through syntax 1. Timeouts are stored per syntax, so one
 * CommandTimeout value applies to every Command overload and QueryTimeout to Query alone.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HISTogram.WINDow.RLIMit {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi.UI;
    using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;
    
    
    public class RLIMitClass {
        
        /// <summary>
        /// Null when the lookup threw NullReferenceException; each property and method then throws
        /// on first use.
        /// </summary>
        private IBehavior _behavior;
        
        internal RLIMitClass(ISource rh) {
            try {
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("HISTogram:WINDow:RLIMit")).Resource));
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
        
        public virtual void Command(double right_limit) {
            object[] parameters = new object[] {
                    right_limit};
            _behavior.Invoke(0, parameters);
        }
        
        public virtual void Command(double right_limit, string right_limitUnits) {
            object[] parameters = new object[] {
                    new UnitaryValue(right_limit, right_limitUnits)};
            _behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// Passes the text on without conversion, for inputs the numeric overloads cannot carry.
        /// </summary>
        public virtual void Command(string right_limit) {
            object[] parameters = new object[] {
                    right_limit};
            _behavior.Invoke(0, parameters);
        }
        
        public virtual void Query(out double right_limit) {
            object[] parameters = new object[] {
                    };
            object[] resultValue;
            resultValue = _behavior.Invoke(1, parameters);
            // A direct unboxing cast, so a reply that is not a boxed double throws
            // InvalidCastException.
            right_limit = ((double)(resultValue[0]));
        }
    }
}
