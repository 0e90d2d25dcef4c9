/*
 * Wraps the SCPI node FUNCtion:RANGe, a full-scale range addressed by function number. This
 * RANGeClass lives in a different namespace from the HORizontal one and uses its own node path.
 * The constructor resolves the behavior once. Commands go through syntax 0 with the number and a
 * range given as a double, a double with units, or a string. Queries go through syntax 1 and unbox
 * the first result as a double.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.RANGe {
    using System;
    using Keysight.CommandExpert.DataModel;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    
    
    public class RANGeClass {
        
        private IBehavior _behavior;
        
        /// <summary>
        /// A NullReferenceException from the lookup is swallowed, so _behavior can be null after
        /// construction.
        /// </summary>
        internal RANGeClass(ISource rh) {
            try {
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("FUNCtion:RANGe")).Resource));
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
        /// Timeout of syntax 1, the query syntax.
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
        /// Invokes syntax 0 with {number, full_scale_range}; nothing is returned to the caller.
        /// </summary>
        public virtual void Command(uint FUNCtion_N_, double full_scale_range) {
            object[] Parameters = new object[] {
                    FUNCtion_N_,
                    full_scale_range};
            _behavior.Invoke(0, Parameters);
        }
        
        /// <summary>
        /// Combines the range and its units into one UnitaryValue. For example, (2, 4.0, "V") gives
        /// {2u, UnitaryValue(4.0, "V")}.
        /// </summary>
        public virtual void Command(uint FUNCtion_N_, double full_scale_range, string full_scale_rangeUnits) {
            object[] Parameters = new object[] {
                    FUNCtion_N_,
                    new UnitaryValue(full_scale_range, full_scale_rangeUnits)};
            _behavior.Invoke(0, Parameters);
        }
        
        /// <summary>
        /// Forwards the text unchanged, without parsing.
        /// </summary>
        public virtual void Command(uint FUNCtion_N_, string full_scale_range) {
            object[] Parameters = new object[] {
                    FUNCtion_N_,
                    full_scale_range};
            _behavior.Invoke(0, Parameters);
        }
        
        /// <summary>
        /// The int overloads differ from the uint ones only in the boxed type of the function
        /// number.
        /// </summary>
        public virtual void Command(int FUNCtion_N_, double full_scale_range) {
            object[] Parameters = new object[] {
                    FUNCtion_N_,
                    full_scale_range};
            _behavior.Invoke(0, Parameters);
        }
        
        public virtual void Command(int FUNCtion_N_, double full_scale_range, string full_scale_rangeUnits) {
            object[] Parameters = new object[] {
                    FUNCtion_N_,
                    new UnitaryValue(full_scale_range, full_scale_rangeUnits)};
            _behavior.Invoke(0, Parameters);
        }
        
        public virtual void Command(int FUNCtion_N_, string full_scale_range) {
            object[] Parameters = new object[] {
                    FUNCtion_N_,
                    full_scale_range};
            _behavior.Invoke(0, Parameters);
        }
        
        /// <summary>
        /// Unboxes QueryResult[0] as double; the cast requires that element to be a boxed double.
        /// </summary>
        public virtual void Query(uint FUNCtion_N_, out double full_scale_range) {
            object[] Parameters = new object[] {
                    FUNCtion_N_};
            object[] QueryResult = _behavior.Invoke(1, Parameters);
            full_scale_range = ((double)(QueryResult[0]));
        }
        
        public virtual void Query(int FUNCtion_N_, out double full_scale_range) {
            object[] Parameters = new object[] {
                    FUNCtion_N_};
            object[] QueryResult = _behavior.Invoke(1, Parameters);
            full_scale_range = ((double)(QueryResult[0]));
        }
    }
}
