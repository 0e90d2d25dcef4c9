/*
 * Binds to the node at path "MARKer:YDELta" in the "SCPI" tree of an ISource. It exposes only a
 * numeric query, so syntax index 0 is the one entry used, both by Query and by QueryTimeout.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MARKer.YDELta {
    using System;
    using System.Threading;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Keysight.CommandExpert.DataModel;
    
    public class YDELtaClass {
        
        /// <summary>
        /// Set only by the constructor. It is left null after a caught NullReferenceException, and
        /// Query then throws on use.
        /// </summary>
        private IBehavior _behavior;
        
        internal YDELtaClass(ISource rh) {
            try {
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("MARKer:YDELta")).Resource));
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
        /// Passes an empty array to syntax 0 and unboxes element 0 of the result, which must hold a
        /// double or the cast throws.
        /// </summary>
        public virtual void Query(out double ydelta) {
            object[] parameters = new object[] {
                };
            object[] __result = _behavior.Invoke(0, parameters);
            ydelta = ((double)(__result[0]));
        }
    }
}
