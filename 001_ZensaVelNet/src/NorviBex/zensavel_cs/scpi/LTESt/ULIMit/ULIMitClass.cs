/*
 * Sets and reads the upper limit of the LTESt pass/fail test through the LTESt:ULIMit node. A
 * double or a string goes out as the one argument of invocation 0, and Query reads the first
 * result of invocation 1 back as a double. CommandTimeout and QueryTimeout adjust syntax
 * descriptions 0 and 1. This wrapper and the lower-limit one are separate, and nothing here
 * compares the two limits.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.LTESt.ULIMit {
    using System;
    
    
    /// <summary>
    /// Set or read upper value for the desired measurement for pass/fail test LTEStateStatistics.
    /// </summary>
    public class ULIMitClass {
        
        /// <summary>
        /// Null when the constructor's lookup threw NullReferenceException, leaving every member to
        /// fail on first use.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal ULIMitClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new global::Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("LTESt:ULIMit")).Resource));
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
        
        public virtual void Command(double upper_value) {
            object[] rh = new object[1];
            // The value is boxed as System.Double; an int argument such as 10 is first converted
            // implicitly to 10.0, because the double overload is the better match.
            rh[0] = upper_value;
            object[] rh_RetVals = this._behavior.Invoke(0, rh);
        }
        
        public virtual void Command(string upper_value) {
            object[] rh = new object[1];
            // Text is forwarded unchanged, with no parsing here.
            rh[0] = upper_value;
            object[] rh_RetVals = this._behavior.Invoke(0, rh);
        }
        
        public virtual void Query(out double upper_value) {
            object[] rh = new object[0];
            object[] rh_RetVals = this._behavior.Invoke(1, rh);
            // Only a boxed double in element 0 unboxes cleanly; any other boxed type throws
            // InvalidCastException.
            upper_value = ((double)(rh_RetVals[0]));
        }
    }
}
