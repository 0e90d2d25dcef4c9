/*
 * Gives typed access to the SCPI node FUNCtion:FFT:REFerence through a behavior looked up once in
 * the constructor. Command sends a function number and a reference string through syntax 0. Query
 * sends only the number through syntax 1 and returns the first result element as a string. The
 * uint and int overloads build the same argument arrays except for the boxed type of the number.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.FFT.REFerence {
    using System;
    using Keysight.CommandExpert.DataModel;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    
    
    public class REFerenceClass {
        
        private IBehavior _behavior;
        
        /// <summary>
        /// If the lookup throws NullReferenceException, the exception is swallowed and _behavior
        /// remains null.
        /// </summary>
        internal REFerenceClass(ISource rh) {
            try {
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("FUNCtion:FFT:REFerence")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Timeout of syntax 0, the command form; QueryTimeout below uses syntax 1.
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
        /// Argument order is function number, then the reference text, which is passed exactly as
        /// given.
        /// </summary>
        public virtual void Command(uint FUNCtion_N_, string reference) {
            object[] Parameters = new object[] {
                    FUNCtion_N_,
                    reference};
            _behavior.Invoke(0, Parameters);
        }
        
        public virtual void Command(int FUNCtion_N_, string reference) {
            object[] Parameters = new object[] {
                    FUNCtion_N_,
                    reference};
            _behavior.Invoke(0, Parameters);
        }
        
        /// <summary>
        /// A string cast also accepts a null element, so reference can come back null; any other
        /// non-string type throws InvalidCastException.
        /// </summary>
        public virtual void Query(uint FUNCtion_N_, out string reference) {
            object[] Parameters = new object[] {
                    FUNCtion_N_};
            object[] QueryResult = _behavior.Invoke(1, Parameters);
            reference = ((string)(QueryResult[0]));
        }
        
        public virtual void Query(int FUNCtion_N_, out string reference) {
            object[] Parameters = new object[] {
                    FUNCtion_N_};
            object[] QueryResult = _behavior.Invoke(1, Parameters);
            reference = ((string)(QueryResult[0]));
        }
    }
}
