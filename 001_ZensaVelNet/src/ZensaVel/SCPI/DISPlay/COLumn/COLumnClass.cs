/*
 * Wraps node "DISPlay:COLumn" so an int or string value can be sent with syntax 0 and an int read
 * back with syntax 1. The timeout properties tune those same two syntax entries. The behavior is
 * resolved once in the constructor, and a NullReferenceException during lookup leaves it null, so
 * every later member throws.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISPlay.COLumn {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Agilent.CommandExpert.ScpiNet.ZensaVel;
    
    
    public class COLumnClass {
        
        private IBehavior _behavior;
        
        internal COLumnClass(ISource rh) {
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("DISPlay:COLumn")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Index 0 here must match the Invoke(0, ...) used by both Command overloads, just as
        /// QueryTimeout's index 1 matches Query.
        /// </summary>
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
        
        public virtual void Command(int column_number) {
            object[] _args = new System.Object[] {
                    column_number};
            this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// The text is passed as is, with no parsing into a number here.
        /// </summary>
        public virtual void Command(string column_number) {
            object[] _args = new System.Object[] {
                    column_number};
            this._behavior.Invoke(0, _args);
        }
        
        public virtual void Query(out int value) {
            object[] _args = new System.Object[0];
            object[] _ret = new System.Object[1];
            _ret = this._behavior.Invoke(1, _args);
            // Unboxing needs a boxed int exactly, so a null, long or string result throws instead
            // of converting.
            value = ((int)(_ret[0]));
        }
    }
}
