/*
 * Sets and reads the marker measurement selection through the MARKer:MEASurement:MEASurement node,
 * the leaf that the MARKer:MEASurement group builds and exposes. Command sends one string through
 * invocation 0, and Query sends none through invocation 1 and returns element 0 as a string. The
 * timeouts map to syntax descriptions 0 and 1.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MARKer.MEASurement.MEASurement {
    using System;
    
    
    /// <summary>
    /// This class implements the SCPI command MARKer:MEASurement:MEASurement
    /// </summary>
    public class MEASurementClass {
        
        /// <summary>
        /// Null if the lookup threw NullReferenceException, after which each member throws on first
        /// use.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal MEASurementClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new global::Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MARKer:MEASurement:MEASurement")).Resource));
            }
            catch (System.NullReferenceException) {
            }
        }
        
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        public virtual void Command(string measurement) {
            object[] rh = new object[1];
            // The measurement name is sent verbatim, with no check on its text here.
            rh[0] = measurement;
            object[] rh_RetVals = this._behavior.Invoke(0, rh);
        }
        
        public virtual void Query(out string measurement) {
            object[] rh = new object[0];
            object[] rh_RetVals = this._behavior.Invoke(1, rh);
            // A null element gives a null string; a non-string element throws
            // InvalidCastException.
            measurement = ((string)(rh_RetVals[0]));
        }
    }
}
