/*
 * Exposes the SCPI node TRIGger:USB:SOURce:DPLus as a settable and readable string. The
 * constructor resolves the node once and keeps its behavior. Command invokes syntax 0 with the
 * given source and Query invokes syntax 1 with no arguments. CommandTimeout and QueryTimeout act
 * on the Timeout of those two syntaxes.
 */
using System;
using Keysight.CommandExpert.InstrumentAbstraction;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.USB.SOURce.DPLus {
    public class DPLusClass {
        
        /// <summary>
        /// Left null if node lookup throws NullReferenceException. Later calls then throw
        /// NullReferenceException instead of issuing anything.
        /// </summary>
        private IBehavior _behavior = null;
        
        /// <summary>
        /// Constructor of DPLusClass class
        /// </summary>
        /// <param name="rh">resource handle</param>
        internal DPLusClass(ISource rh) {
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("TRIGger:USB:SOURce:DPLus")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Command timeout in milliseconds
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Same index Command invokes, so this timeout applies to writes.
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
                // Same index Query invokes, so this timeout applies to reads.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Command
        /// </summary>
        public virtual void Command(string source) {
            object[] localParam = new object[] {
                    source};
            // The argument array carries just the source string, unchanged.
            this._behavior.Invoke(0, localParam);
        }
        
        /// <summary>
        /// Query
        /// </summary>
        public virtual void Query(out string source) {
            object[] localParam = new object[] {
                    };
            // The reply's first element is cast to string. An empty reply array throws
            // IndexOutOfRangeException, and a different element type throws InvalidCastException.
            object[] retval = this._behavior.Invoke(1, localParam);
            source = ((string)(retval[0]));
        }
    }
}
