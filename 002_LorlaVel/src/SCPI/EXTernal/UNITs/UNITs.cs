/*
 * Sets and reads the measurement units of the external trigger input through one SCPI node. The
 * constructor finds the node's behavior once. Command sends a single string through syntax 0,
 * Query returns the string from syntax 1, and there are no numeric overloads.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.EXTernal.UNITs {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Agilent.CommandExpert.ScpiNet.LorlaVel.Arguments;
    
    
    /// <summary>
    /// The :EXTernal:UNITs command sets the measurement units for the external 
    /// trigger input used to determine the vertical (Y-axis) scale factor and 
    /// offset.
    /// </summary>
    public class UNITsClass {
        
        /// <summary>
        /// Null if the lookup threw NullReferenceException. Members use it without checking.
        /// </summary>
        private IBehavior _behavior;
        
        internal UNITsClass(ISource rh) {
            System.Exception behaviorEx = null;
            try {
                // A null source or a missing node is caught as NullReferenceException and does not
                // stop construction.
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("EXTernal:UNITs")).Resource));
            }
            catch (System.NullReferenceException ex) {
                behaviorEx = ex;
            }
        }
        
        /// <summary>
        /// Synchronous CommandTimeout
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Timeout of syntax 0, the one Command invokes. QueryTimeout uses index 1.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value;
            }
        }
        
        /// <summary>
        /// Synchronous QueryTimeout
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value;
            }
        }
        
        /// <summary>
        /// The string goes into the one-slot array as given, with no checks here.
        /// </summary>
        public virtual void Command(string units) {
            object[] _args = new object[1];
            _args[0] = units;
            this._behavior.Invoke(((int)(0)), _args);
            return;
        }
        
        public virtual void Query(out string units) {
            object[] _args = new object[0];
            object[] _ret = this._behavior.Invoke(((int)(1)), _args);
            // The cast throws InvalidCastException if the behavior returns a non-string object,
            // and a null first element gives a null units.
            units =  ((string)(_ret[0]));
            return;
        }
    }
}
