/*
 * Wraps node "DISPlay:CONNect" the same way as its sibling node classes, with one behavior looked
 * up in the constructor. The Command overloads send a bool, int or string through syntax 0, and
 * Query reads an int status through syntax 1. CommandTimeout and QueryTimeout write straight into
 * the Timeout of syntax 0 and 1, so a change applies to every later call through this behavior.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISPlay.CONNect {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Agilent.CommandExpert.ScpiNet.ZensaVel;
    
    
    public class CONNectClass {
        
        private IBehavior _behavior;
        
        internal CONNectClass(ISource rh) {
            try {
                // A NullReferenceException here, for example from a null node, is swallowed and
                // _behavior then stays null.
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("DISPlay:CONNect")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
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
        
        /// <summary>
        /// Each overload wraps its value in a one-element array, and this class does no conversion,
        /// so the value reaches Invoke as the boxed bool, int or string.
        /// </summary>
        public virtual void Command(bool boolean) {
            object[] _args = new System.Object[] {
                    boolean};
            this._behavior.Invoke(0, _args);
        }
        
        public virtual void Command(int boolean) {
            object[] _args = new System.Object[] {
                    boolean};
            this._behavior.Invoke(0, _args);
        }
        
        public virtual void Command(string boolean) {
            object[] _args = new System.Object[] {
                    boolean};
            this._behavior.Invoke(0, _args);
        }
        
        public virtual void Query(out int status) {
            object[] _args = new System.Object[0];
            object[] _ret = new System.Object[1];
            _ret = this._behavior.Invoke(1, _args);
            // The status comes back as an int, not a bool, even though Command accepts a bool.
            // Unboxing throws unless element 0 is a boxed int.
            status = ((int)(_ret[0]));
        }
    }
}
