/*
 * Sets and reads the TRIGger:ADVanced:COMM:ENCode choice as a plain string through a behavior
 * looked up once at construction. Behavior entry 0 sends and entry 1 queries.
 */
using System;
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.COMM.ENCode {
    
    
    /// <summary>
    /// Class to represent SCPI command set for TRIGger:ADVanced:COMM:ENCode
    /// </summary>
    public class ENCodeClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// If the lookup throws NullReferenceException, _behavior stays null, and the timeouts,
        /// Command and Query all throw on use.
        /// </summary>
        internal ENCodeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:ADVanced:COMM:ENCode")).@Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Entry 0 in Syntaxes is the same index Command invokes, so this timeout governs that
        /// call; QueryTimeout pairs entry 1 with Query.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.@Syntaxes[0])).@Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.@Syntaxes[0])).@Timeout = value;
            }
        }
        
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.@Syntaxes[1])).@Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.@Syntaxes[1])).@Timeout = value;
            }
        }
        
        public virtual void Command(string encode) {
            object[] _params = new object[] {
                    encode};
            this._behavior.@Invoke(0, _params);
        }
        
        public virtual void Query(out string encode) {
            object[] _params = new object[0];
            object[] retVal= this._behavior.@Invoke(1, _params);
            // The cast to string accepts null, so a null result comes back as null rather than
            // throwing; a non-string result throws InvalidCastException.
            encode = ((string)(retVal[0]));
        }
    }
}
