/*
 * Wraps the HISTogram:WINDow:TLIMit node using one behavior obtained at construction. Command
 * accepts a double, a double with a unit string, or a string, and each form invokes syntax 0;
 * Query invokes syntax 1 and yields a double. The overloads vary only in the single object put
 * into the parameter array, and they share the one timeout reached through CommandTimeout.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HISTogram.WINDow.TLIMit {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi.UI;
    using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;
    
    
    public class TLIMitClass {
        
        /// <summary>
        /// Null after a NullReferenceException during the lookup; members then throw on first use.
        /// </summary>
        private IBehavior _behavior;
        
        internal TLIMitClass(ISource rh) {
            try {
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("HISTogram:WINDow:TLIMit")).Resource));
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
        
        public virtual void Command(double top_limit) {
            object[] parameters = new object[] {
                    top_limit};
            _behavior.Invoke(0, parameters);
        }
        
        public virtual void Command(double top_limit, string top_limitUnits) {
            object[] parameters = new object[] {
                    new UnitaryValue(top_limit, top_limitUnits)};
            _behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// The string goes through unparsed, for values a double cannot represent.
        /// </summary>
        public virtual void Command(string top_limit) {
            object[] parameters = new object[] {
                    top_limit};
            _behavior.Invoke(0, parameters);
        }
        
        public virtual void Query(out double top_limit) {
            object[] parameters = new object[] {
                    };
            object[] resultValue;
            resultValue = _behavior.Invoke(1, parameters);
            // Only a boxed double unboxes here; any other reply type throws InvalidCastException.
            top_limit = ((double)(resultValue[0]));
        }
    }
}
