/*
 * Binds to the node at path "MARKer:X2Y2source" in the "SCPI" tree of an ISource. It sends and
 * reads a text value through that node's behavior, fetched once in the constructor. Command uses
 * syntax 0 and Query uses syntax 1, and the timeout properties read or write those same two
 * entries.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MARKer.X2Y2source {
    using System;
    using System.Threading;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Keysight.CommandExpert.DataModel;
    
    public class X2Y2sourceClass {
        
        /// <summary>
        /// Assigned only by the constructor. It stays null when the lookup threw
        /// NullReferenceException, so each member would then throw on first call.
        /// </summary>
        private IBehavior _behavior;
        
        internal X2Y2sourceClass(ISource rh) {
            try {
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("MARKer:X2Y2source")).Resource));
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
        
        public virtual int QueryTimeout {
            get {
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Passes the text through unchanged as the single parameter.
        /// </summary>
        public virtual void Command(string source) {
            object[] parameters = new object[] {
                    source};
            this._behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// Invokes syntax 1 with no arguments. Element 0 is cast to string, giving null for a null
        /// element and throwing InvalidCastException for a non-string.
        /// </summary>
        public virtual void Query(out string source) {
            object[] parameters = new object[] {
                };
            object[] __result = _behavior.Invoke(1, parameters);
            source = ((string)(__result[0]));
        }
    }
}
