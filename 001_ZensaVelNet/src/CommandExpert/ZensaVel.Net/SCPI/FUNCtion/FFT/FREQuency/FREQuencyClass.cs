/*
 * Wraps the SCPI node FUNCtion:FFT:FREQuency as typed .NET calls. The constructor looks up the
 * node's behavior in the source once and stores it, and every property and method then works
 * through that one stored behavior. The Command overloads invoke syntax 0 with a function number
 * and a value. The Query overloads invoke syntax 1 with only the function number and read back the
 * first element of the result. Timeouts are kept per syntax on the behavior, so setting one
 * affects every later call of that kind on this instance.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.FFT.FREQuency {
    using System;
    using Keysight.CommandExpert.DataModel;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    
    
    public class FREQuencyClass {
        
        /// <summary>
        /// Resolved once in the constructor and shared by all members. It stays null if the lookup
        /// throws NullReferenceException.
        /// </summary>
        private IBehavior _behavior;
        
        internal FREQuencyClass(ISource rh) {
            // A NullReferenceException during the lookup, for example from reading .Resource on a
            // null node, is caught and ignored, so construction still completes in that case.
            try {
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("FUNCtion:FFT:FREQuency")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Reads and writes the timeout of syntax 0, the syntax the Command overloads invoke. The
        /// cast requires that syntax to be an IScpiBehaviorDescription.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Same as CommandTimeout, but for syntax 1, which the Query overloads use.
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
        /// Packs the function number and the value into an argument array in parameter order, then
        /// invokes syntax 0 and ignores the result. The number is boxed as uint here and as int in
        /// the int overloads.
        /// </summary>
        public virtual void Command(uint FUNCtion_N_, double center_frequency_value) {
            object[] Parameters = new object[] {
                    FUNCtion_N_,
                    center_frequency_value};
            _behavior.Invoke(0, Parameters);
        }
        
        /// <summary>
        /// Wraps the value and its units into one UnitaryValue so they travel as a single argument.
        /// For example, (2, 1.5, "MHz") gives Parameters {2u, UnitaryValue(1.5, "MHz")}.
        /// </summary>
        public virtual void Command(uint FUNCtion_N_, double center_frequency_value, string center_frequency_valueUnits) {
            object[] Parameters = new object[] {
                    FUNCtion_N_,
                    new UnitaryValue(center_frequency_value, center_frequency_valueUnits)};
            _behavior.Invoke(0, Parameters);
        }
        
        /// <summary>
        /// Passes the string unchanged as the second argument; no parsing happens here.
        /// </summary>
        public virtual void Command(uint FUNCtion_N_, string center_frequency_value) {
            object[] Parameters = new object[] {
                    FUNCtion_N_,
                    center_frequency_value};
            _behavior.Invoke(0, Parameters);
        }
        
        public virtual void Command(int FUNCtion_N_, double center_frequency_value) {
            object[] Parameters = new object[] {
                    FUNCtion_N_,
                    center_frequency_value};
            _behavior.Invoke(0, Parameters);
        }
        
        public virtual void Command(int FUNCtion_N_, double center_frequency_value, string center_frequency_valueUnits) {
            object[] Parameters = new object[] {
                    FUNCtion_N_,
                    new UnitaryValue(center_frequency_value, center_frequency_valueUnits)};
            _behavior.Invoke(0, Parameters);
        }
        
        public virtual void Command(int FUNCtion_N_, string center_frequency_value) {
            object[] Parameters = new object[] {
                    FUNCtion_N_,
                    center_frequency_value};
            _behavior.Invoke(0, Parameters);
        }
        
        /// <summary>
        /// Sends only the function number and unboxes QueryResult[0]. The cast throws
        /// InvalidCastException unless that element is a boxed double.
        /// </summary>
        public virtual void Query(uint FUNCtion_N_, out double center_frequency_value) {
            object[] Parameters = new object[] {
                    FUNCtion_N_};
            object[] QueryResult = _behavior.Invoke(1, Parameters);
            center_frequency_value = ((double)(QueryResult[0]));
        }
        
        public virtual void Query(int FUNCtion_N_, out double center_frequency_value) {
            object[] Parameters = new object[] {
                    FUNCtion_N_};
            object[] QueryResult = _behavior.Invoke(1, Parameters);
            center_frequency_value = ((double)(QueryResult[0]));
        }
    }
}
