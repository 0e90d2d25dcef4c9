/*
 * Wraps the SCPI node TRIGger:TV:POLarity so a caller can set and read a TV trigger polarity as a
 * plain string. The constructor resolves the node once from the given source and keeps its
 * behavior. Command sends through syntax 0 and Query reads through syntax 1. Each timeout property
 * reads or writes the Timeout of the matching syntax description.
 */
using System;
using Keysight.CommandExpert.InstrumentAbstraction;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.TV.POLarity {
    public class POLarityClass {
        
        /// <summary>
        /// Stays null when the node lookup throws NullReferenceException; every member below then
        /// dereferences it and throws NullReferenceException itself.
        /// </summary>
        private IBehavior _behavior = null;
        
        /// <summary>
        /// Constructor of POLarityClass class
        /// </summary>
        /// <param name="rh">resource handle</param>
        internal POLarityClass(ISource rh) {
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("TRIGger:TV:POLarity")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Command timeout in milliseconds
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Index 0 is the syntax Command invokes, so this value governs Command calls.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Query timeout in milliseconds
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Index 1 matches the syntax Query invokes.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Command
        /// </summary>
        public virtual void Command(string polarity) {
            // The string is passed unchanged as the only argument; no check on its content or on
            // null is made here.
            object[] localParam = new object[] {
                    polarity};
            this._behavior.Invoke(0, localParam);
        }
        
        /// <summary>
        /// Query
        /// </summary>
        public virtual void Query(out string polarity) {
            object[] localParam = new object[] {
                    };
            // No arguments are sent. The reply is the first element of the returned array, so a
            // non-string element throws InvalidCastException and an empty array throws
            // IndexOutOfRangeException.
            object[] retval = this._behavior.Invoke(1, localParam);
            polarity = ((string)(retval[0]));
        }
    }
}
