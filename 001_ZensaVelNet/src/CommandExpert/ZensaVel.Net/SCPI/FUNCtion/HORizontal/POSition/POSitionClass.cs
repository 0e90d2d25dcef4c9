/*
 * Wraps the SCPI node FUNCtion:HORizontal:POSition, a numeric setting. HORizontalClass creates it
 * with the same source. The constructor stores the node's behavior once. The Command overloads
 * send the function number plus a value, which can be a bare double, a double with a units string,
 * or raw text, through syntax 0. The Query overloads send the number through syntax 1 and unbox
 * the first result as a double.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.HORizontal.POSition {
    using System;
    using Keysight.CommandExpert.DataModel;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    
    
    public class POSitionClass {
        
        private IBehavior _behavior;
        
        /// <summary>
        /// A NullReferenceException from the lookup is caught, leaving _behavior null; the
        /// constructor does not rethrow it.
        /// </summary>
        internal POSitionClass(ISource rh) {
            try {
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("FUNCtion:HORizontal:POSition")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Timeout of syntax 0, which all six Command overloads invoke.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual int QueryTimeout {
            get {
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Sends a bare double with no units attached, as the second element of the argument array.
        /// </summary>
        public virtual void Command(uint FUNCtion_N_, double position_value) {
            object[] Parameters = new object[] {
                    FUNCtion_N_,
                    position_value};
            _behavior.Invoke(0, Parameters);
        }
        
        /// <summary>
        /// Value and units are combined into one UnitaryValue argument, so the array still has two
        /// elements. For example, (1, 0.5, "s") gives {1u, UnitaryValue(0.5, "s")}.
        /// </summary>
        public virtual void Command(uint FUNCtion_N_, double position_value, string position_valueUnits) {
            object[] Parameters = new object[] {
                    FUNCtion_N_,
                    new UnitaryValue(position_value, position_valueUnits)};
            _behavior.Invoke(0, Parameters);
        }
        
        /// <summary>
        /// The text is forwarded unchanged; this class does not parse or check it.
        /// </summary>
        public virtual void Command(uint FUNCtion_N_, string position_value) {
            object[] Parameters = new object[] {
                    FUNCtion_N_,
                    position_value};
            _behavior.Invoke(0, Parameters);
        }
        
        /// <summary>
        /// Mirrors the uint overload, except that the function number is boxed as int.
        /// </summary>
        public virtual void Command(int FUNCtion_N_, double position_value) {
            object[] Parameters = new object[] {
                    FUNCtion_N_,
                    position_value};
            _behavior.Invoke(0, Parameters);
        }
        
        public virtual void Command(int FUNCtion_N_, double position_value, string position_valueUnits) {
            object[] Parameters = new object[] {
                    FUNCtion_N_,
                    new UnitaryValue(position_value, position_valueUnits)};
            _behavior.Invoke(0, Parameters);
        }
        
        public virtual void Command(int FUNCtion_N_, string position_value) {
            object[] Parameters = new object[] {
                    FUNCtion_N_,
                    position_value};
            _behavior.Invoke(0, Parameters);
        }
        
        /// <summary>
        /// Unboxes QueryResult[0] as double, and throws InvalidCastException if the element holds
        /// another type.
        /// </summary>
        public virtual void Query(uint FUNCtion_N_, out double position) {
            object[] Parameters = new object[] {
                    FUNCtion_N_};
            object[] QueryResult = _behavior.Invoke(1, Parameters);
            position = ((double)(QueryResult[0]));
        }
        
        public virtual void Query(int FUNCtion_N_, out double position) {
            object[] Parameters = new object[] {
                    FUNCtion_N_};
            object[] QueryResult = _behavior.Invoke(1, Parameters);
            position = ((double)(QueryResult[0]));
        }
    }
}
