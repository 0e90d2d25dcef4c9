/*
 * Exposes the query-only node "DISPlay:CGRade:LEVels". The constructor resolves its behavior, and
 * both QueryTimeout and Query address syntax 0, the only index used here.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISPlay.CGRade.LEVels {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Agilent.CommandExpert.ScpiNet.ZensaVel;
    
    
    public class LEVelsClass {
        
        private IBehavior _behavior;
        
        internal LEVelsClass(ISource rh) {
            try {
                // A NullReferenceException from the lookup is swallowed and _behavior stays null,
                // so the failure appears on the first later call instead.
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("DISPlay:CGRade:LEVels")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        public virtual int QueryTimeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual void Query(out int[] colorFormat) {
            object[] _args = new System.Object[0];
            object[] _ret = new System.Object[1];
            _ret = this._behavior.Invoke(0, _args);
            // The cast throws InvalidCastException unless the first returned element is an int[]
            // or null.
            colorFormat = ((int[])(_ret[0]));
        }
    }
}
