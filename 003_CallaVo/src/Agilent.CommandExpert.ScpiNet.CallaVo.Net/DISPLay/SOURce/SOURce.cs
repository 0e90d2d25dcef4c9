/*
 * Wraps the DISPlay:SOURce node of an instrument source. The constructor resolves the node's
 * behavior once. Command sends a string value through syntax 0, Query reads one back through
 * syntax 1, and the two timeout properties adjust those same two syntaxes.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.DISPlay.SOURce {
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using System;
    
    
    public class SOURceClass {
        
        private IBehavior _behavior;
        
        internal SOURceClass(ISource rh) {
            // If the lookup chain meets a null, the NullReferenceException is swallowed and
            // _behavior stays null, so later members throw when they dereference it.
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("DISPlay:SOURce")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        public virtual int CommandTimeout {
            get {
                // Index 0 is the syntax Command runs through Invoke(0, ...), so this timeout
                // applies to writes.
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual int QueryTimeout {
            get {
                // Index 1 matches Invoke(1, ...) in Query, so this timeout applies to reads.
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Selects how display information from the instrument is returned by :DISPlay:DATA?.
        /// </summary>
        /// <param name="value">Enum.</param>
        public virtual void Command(string value) {
            object[] _args = new object[] {
                    value};
            this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// Reads back how display information from the instrument is returned by :DISPlay:DATA?.
        /// </summary>
        /// <param name="value">Enum.</param>
        public virtual void Query(out string value) {
            object[] _args = new object[0];
            object[] _ret = this._behavior.Invoke(1, _args);
            // The behavior returns an object array whose first element is the reply, cast directly
            // to string.
            value = ((string)(_ret[0]));
        }
    }
}
