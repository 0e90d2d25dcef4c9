/*
 * Controls the HISTogram:WINDow:LLIMit node with one behavior object resolved at construction.
 * Every Command overload invokes syntax 0, whether it carries a plain double, a double with a unit
 * string, or a string; Query invokes syntax 1 and returns a double. Since the overloads share
 * syntax 0, CommandTimeout sets the timeout for all of them, while QueryTimeout affects only
 * Query.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HISTogram.WINDow.LLIMit {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi.UI;
    using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;
    
    
    public class LLIMitClass {
        
        /// <summary>
        /// Left null if the lookup raised NullReferenceException, after which every member throws
        /// when used.
        /// </summary>
        private IBehavior _behavior;
        
        internal LLIMitClass(ISource rh) {
            try {
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("HISTogram:WINDow:LLIMit")).Resource));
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
        
        public virtual void Command(double left_limit) {
            object[] parameters = new object[] {
                    left_limit};
            _behavior.Invoke(0, parameters);
        }
        
        public virtual void Command(double left_limit, string left_limitUnits) {
            object[] parameters = new object[] {
                    new UnitaryValue(left_limit, left_limitUnits)};
            _behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// Lets a caller send text that a double cannot express; it is passed on without parsing.
        /// </summary>
        public virtual void Command(string left_limit) {
            object[] parameters = new object[] {
                    left_limit};
            _behavior.Invoke(0, parameters);
        }
        
        public virtual void Query(out double left_limit) {
            object[] parameters = new object[] {
                    };
            object[] resultValue;
            resultValue = _behavior.Invoke(1, parameters);
            // Unboxing succeeds only for a boxed double; any other reply type throws
            // InvalidCastException.
            left_limit = ((double)(resultValue[0]));
        }
    }
}
