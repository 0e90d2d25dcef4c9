/*
 * Wraps the SCPI node FUNCtion:FFT:WINDow, whose setting is a text value. The constructor resolves
 * the behavior once. Command passes a function number and the window string through syntax 0.
 * Query passes only the number through syntax 1 and casts the first result element to string. Each
 * timeout property edits the timeout stored on its own syntax.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.FFT.WINDow {
    using System;
    using Keysight.CommandExpert.DataModel;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    
    
    public class WINDowClass {
        
        private IBehavior _behavior;
        
        /// <summary>
        /// Catches only NullReferenceException from the lookup; other exceptions propagate to the
        /// caller.
        /// </summary>
        internal WINDowClass(ISource rh) {
            try {
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("FUNCtion:FFT:WINDow")).Resource));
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
        /// Timeout of syntax 1, which both Query overloads invoke.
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
        /// Sends the function number and the window string in that order through syntax 0; no
        /// result is read.
        /// </summary>
        public virtual void Command(uint FUNCtion_N_, string window) {
            object[] Parameters = new object[] {
                    FUNCtion_N_,
                    window};
            _behavior.Invoke(0, Parameters);
        }
        
        public virtual void Command(int FUNCtion_N_, string window) {
            object[] Parameters = new object[] {
                    FUNCtion_N_,
                    window};
            _behavior.Invoke(0, Parameters);
        }
        
        /// <summary>
        /// Reads QueryResult[0] as a string. A null element gives null, and any other non-string
        /// type throws.
        /// </summary>
        public virtual void Query(uint FUNCtion_N_, out string window) {
            object[] Parameters = new object[] {
                    FUNCtion_N_};
            object[] QueryResult = _behavior.Invoke(1, Parameters);
            window = ((string)(QueryResult[0]));
        }
        
        public virtual void Query(int FUNCtion_N_, out string window) {
            object[] Parameters = new object[] {
                    FUNCtion_N_};
            object[] QueryResult = _behavior.Invoke(1, Parameters);
            window = ((string)(QueryResult[0]));
        }
    }
}
