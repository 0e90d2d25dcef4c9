/*
 * Wraps the node at path "DISPlay:CGRade" in the "SCPI" tree of an ISource as typed calls. The
 * constructor resolves that node's IBehavior once and builds the LEVels child from the same
 * source. The Command overloads run syntax 0 and Query runs syntax 1, and the two timeout
 * properties read and write the Timeout of those same two syntax entries, so the indexes must stay
 * paired.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISPlay.CGRade {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Agilent.CommandExpert.ScpiNet.ZensaVel;
    
    
    public class CGRadeClass {
        
        /// <summary>
        /// Stays null when the lookup in the constructor throws NullReferenceException, and every
        /// member below then fails with NullReferenceException on first use.
        /// </summary>
        private IBehavior _behavior;
        
        private LEVels.LEVelsClass _LEVelsField;
        
        internal CGRadeClass(ISource rh) {
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("DISPlay:CGRade")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
            // Built outside the try, so LEVels exists even when this node's own lookup failed.
            this._LEVelsField = new LEVels.LEVelsClass(rh);
        }
        
        public virtual int CommandTimeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual int QueryTimeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        public virtual LEVels.LEVelsClass LEVels {
            get {
                return this._LEVelsField;
            }
        }
        
        /// <summary>
        /// The bool, int and string overloads each pass their single value unchanged to syntax 0,
        /// and none checks it first.
        /// </summary>
        public virtual void Command(bool cgrade) {
            object[] _args = new System.Object[] {
                    cgrade};
            this._behavior.Invoke(0, _args);
        }
        
        public virtual void Command(int cgrade) {
            object[] _args = new System.Object[] {
                    cgrade};
            this._behavior.Invoke(0, _args);
        }
        
        public virtual void Command(string cgrade) {
            object[] _args = new System.Object[] {
                    cgrade};
            this._behavior.Invoke(0, _args);
        }
        
        public virtual void Query(out string cgrade) {
            object[] _args = new System.Object[0];
            object[] _ret = new System.Object[1];
            // Syntax 1 takes no arguments. The first returned element must be a string or null, or
            // the cast throws InvalidCastException.
            _ret = this._behavior.Invoke(1, _args);
            cgrade = ((string)(_ret[0]));
        }
    }
}
