/*
 * Binds to the node at path "MARKer:XDELta" in the "SCPI" tree of an ISource. It offers only a
 * numeric query, so its behavior has one relevant syntax, at index 0. Both Query and QueryTimeout
 * use that index.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MARKer.XDELta {
    using System;
    using System.Threading;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Keysight.CommandExpert.DataModel;
    
    public class XDELtaClass {
        
        /// <summary>
        /// Set only in the constructor. If the lookup threw NullReferenceException it stays null,
        /// and Query then throws.
        /// </summary>
        private IBehavior _behavior;
        
        internal XDELtaClass(ISource rh) {
            try {
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("MARKer:XDELta")).Resource));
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
        /// Invokes syntax 0 with an empty array and unboxes element 0, which must be a double or
        /// InvalidCastException follows.
        /// </summary>
        public virtual void Query(out double xdelta) {
            object[] parameters = new object[] {
                };
            object[] __result = _behavior.Invoke(0, parameters);
            xdelta = ((double)(__result[0]));
        }
    }
}
