/*
 * Drives the HISTogram:WINDow:BLIMit node through one behavior found at construction. Three
 * Command overloads all use syntax 0: a bare double, a double paired with a unit string, and a raw
 * string. Query uses syntax 1 and returns a double. The overloads differ only in the object placed
 * in the parameter array, so formatting is decided by the behavior, and because timeouts live on
 * the syntax descriptions one CommandTimeout setting covers all three overloads.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HISTogram.WINDow.BLIMit {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi.UI;
    using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;
    
    
    public class BLIMitClass {
        
        /// <summary>
        /// Null after a NullReferenceException in the lookup, so each member throws on use.
        /// </summary>
        private IBehavior _behavior;
        
        internal BLIMitClass(ISource rh) {
            try {
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("HISTogram:WINDow:BLIMit")).Resource));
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
        
        public virtual void Command(double bottom_limit) {
            object[] parameters = new object[] {
                    bottom_limit};
            _behavior.Invoke(0, parameters);
        }
        
        public virtual void Command(double bottom_limit, string bottom_limitUnits) {
            object[] parameters = new object[] {
                    new UnitaryValue(bottom_limit, bottom_limitUnits)};
            _behavior.Invoke(0, parameters);
        }
        
        public virtual void Command(string bottom_limit) {
            object[] parameters = new object[] {
                    bottom_limit};
            _behavior.Invoke(0, parameters);
        }
        
        public virtual void Query(out double bottom_limit) {
            object[] parameters = new object[] {
                    };
            object[] resultValue;
            resultValue = _behavior.Invoke(1, parameters);
            // Direct unboxing: anything but a boxed double throws InvalidCastException.
            bottom_limit = ((double)(resultValue[0]));
        }
    }
}
