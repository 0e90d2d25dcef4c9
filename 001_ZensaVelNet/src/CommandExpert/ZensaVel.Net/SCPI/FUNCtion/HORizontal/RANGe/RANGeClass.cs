/*
 * Wraps the SCPI node FUNCtion:HORizontal:RANGe, which HORizontalClass exposes as its RANGe
 * property. The behavior is fetched once in the constructor and reused by every member. Setting a
 * range goes through syntax 0 with the function number and a value given as a double, as a double
 * with units, or as a string. Reading it goes through syntax 1 and unboxes the first result
 * element as a double.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.HORizontal.RANGe {
    using System;
    using Keysight.CommandExpert.DataModel;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    
    
    public class RANGeClass {
        
        private IBehavior _behavior;
        
        /// <summary>
        /// If the lookup throws NullReferenceException, the exception is ignored and _behavior
        /// keeps its default of null.
        /// </summary>
        internal RANGeClass(ISource rh) {
            try {
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("FUNCtion:HORizontal:RANGe")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        public virtual int CommandTimeout {
            get {
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Timeout of syntax 1, used only by the Query overloads.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Builds {number, value} and invokes syntax 0; the returned array is discarded.
        /// </summary>
        public virtual void Command(uint FUNCtion_N_, double range_value) {
            object[] Parameters = new object[] {
                    FUNCtion_N_,
                    range_value};
            _behavior.Invoke(0, Parameters);
        }
        
        /// <summary>
        /// The range and its units are wrapped together. For example, (3, 2.0, "ms") gives
        /// Parameters {3u, UnitaryValue(2.0, "ms")}.
        /// </summary>
        public virtual void Command(uint FUNCtion_N_, double range_value, string range_valueUnits) {
            object[] Parameters = new object[] {
                    FUNCtion_N_,
                    new UnitaryValue(range_value, range_valueUnits)};
            _behavior.Invoke(0, Parameters);
        }
        
        /// <summary>
        /// Forwards the string as-is as the second argument.
        /// </summary>
        public virtual void Command(uint FUNCtion_N_, string range_value) {
            object[] Parameters = new object[] {
                    FUNCtion_N_,
                    range_value};
            _behavior.Invoke(0, Parameters);
        }
        
        public virtual void Command(int FUNCtion_N_, double range_value) {
            object[] Parameters = new object[] {
                    FUNCtion_N_,
                    range_value};
            _behavior.Invoke(0, Parameters);
        }
        
        public virtual void Command(int FUNCtion_N_, double range_value, string range_valueUnits) {
            object[] Parameters = new object[] {
                    FUNCtion_N_,
                    new UnitaryValue(range_value, range_valueUnits)};
            _behavior.Invoke(0, Parameters);
        }
        
        public virtual void Command(int FUNCtion_N_, string range_value) {
            object[] Parameters = new object[] {
                    FUNCtion_N_,
                    range_value};
            _behavior.Invoke(0, Parameters);
        }
        
        /// <summary>
        /// Sends only the function number, then unboxes QueryResult[0]. The cast requires a boxed
        /// double exactly.
        /// </summary>
        public virtual void Query(uint FUNCtion_N_, out double range) {
            object[] Parameters = new object[] {
                    FUNCtion_N_};
            object[] QueryResult = _behavior.Invoke(1, Parameters);
            range = ((double)(QueryResult[0]));
        }
        
        public virtual void Query(int FUNCtion_N_, out double range) {
            object[] Parameters = new object[] {
                    FUNCtion_N_};
            object[] QueryResult = _behavior.Invoke(1, Parameters);
            range = ((double)(QueryResult[0]));
        }
    }
}
