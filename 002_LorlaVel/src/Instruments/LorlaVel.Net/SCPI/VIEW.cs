/*
 * Wraps the top-level SCPI node VIEW as a command-only endpoint. The constructor resolves the node
 * once. Command sends one string through syntax 0, and CommandTimeout reads or writes that
 * syntax's Timeout. There is no query member, so the behavior is only ever invoked at index 0.
 */
using System;
using Keysight.CommandExpert.InstrumentAbstraction;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.VIEW {
    public class VIEWClass {
        
        /// <summary>
        /// Null if the lookup throws NullReferenceException, after which CommandTimeout and Command
        /// throw NullReferenceException.
        /// </summary>
        private IBehavior _behavior = null;
        
        /// <summary>
        /// Constructor of VIEWClass class
        /// </summary>
        /// <param name="rh">resource handle</param>
        internal VIEWClass(ISource rh) {
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("VIEW")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Command timeout in milliseconds
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Only syntax 0 is used by this class.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Command
        /// </summary>
        public virtual void Command(string source) {
            object[] localParam = new object[] {
                    source};
            // The source string is passed as the single argument; nothing is read back.
            this._behavior.Invoke(0, localParam);
        }
    }
}
