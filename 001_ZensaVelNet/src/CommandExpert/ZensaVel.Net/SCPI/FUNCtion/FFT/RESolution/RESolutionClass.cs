/*
 * Exposes the query-only SCPI node FUNCtion:FFT:RESolution. The constructor fetches the node's
 * behavior once, and both Query overloads invoke syntax 0 with a function number and return the
 * first result as a double. Because there is no command form, syntax 0 is the query, and
 * QueryTimeout uses index 0 rather than 1.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.FFT.RESolution {
    using System;
    using Keysight.CommandExpert.DataModel;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    
    
    public class RESolutionClass {
        
        private IBehavior _behavior;
        
        /// <summary>
        /// A NullReferenceException from the lookup is caught, and _behavior stays null.
        /// </summary>
        internal RESolutionClass(ISource rh) {
            try {
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("FUNCtion:FFT:RESolution")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        public virtual int QueryTimeout {
            get {
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Unboxes QueryResult[0]; a boxed value of any type other than double throws
        /// InvalidCastException.
        /// </summary>
        public virtual void Query(uint FUNCtion_N_, out double resolution) {
            object[] Parameters = new object[] {
                    FUNCtion_N_};
            object[] QueryResult = _behavior.Invoke(0, Parameters);
            resolution = ((double)(QueryResult[0]));
        }
        
        public virtual void Query(int FUNCtion_N_, out double resolution) {
            object[] Parameters = new object[] {
                    FUNCtion_N_};
            object[] QueryResult = _behavior.Invoke(0, Parameters);
            resolution = ((double)(QueryResult[0]));
        }
    }
}
