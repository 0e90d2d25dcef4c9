/*
 * Sets the on/off state of the LTESt:TEST node and reads it back. Three Command overloads accept
 * the value as a bool, an int or a string and pass it unchanged as the single argument of
 * invocation 0. Query calls invocation 1 without arguments and unboxes element 0 as an int. The
 * timeouts map to syntax descriptions 0 and 1, matching those invocations.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.LTESt.TEST {
    using System;
    
    
    /// <summary>
    /// This command puts the analyzer in control of running the test. The previous measured results
    /// are updated with new data. The test will stop when the test is complete (Continuous Test: OFF) or when the test
    /// is aborted (LTESTATE ABORT)
    /// </summary>
    public class TESTClass {
        
        /// <summary>
        /// Null if the constructor's lookup threw NullReferenceException, so every member below
        /// would throw.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal TESTClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new global::Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("LTESt:TEST")).Resource));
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
        
        public virtual void Command(bool boolean) {
            // Each overload boxes its own type, so Command(true) sends a Boolean and Command(1)
            // sends an Int32; the behavior receives whichever was chosen.
            object[] rh = new object[1];
            rh[0] = boolean;
            object[] rh_RetVals = this._behavior.Invoke(0, rh);
        }
        
        public virtual void Command(int boolean) {
            object[] rh = new object[1];
            rh[0] = boolean;
            object[] rh_RetVals = this._behavior.Invoke(0, rh);
        }
        
        public virtual void Command(string boolean) {
            // The string is sent as written, null included, with no check on its text here.
            object[] rh = new object[1];
            rh[0] = boolean;
            object[] rh_RetVals = this._behavior.Invoke(0, rh);
        }
        
        public virtual void Query(out int test) {
            object[] rh = new object[0];
            object[] rh_RetVals = this._behavior.Invoke(1, rh);
            // The state is read back as an int, not a bool, whichever overload set it. The cast
            // throws InvalidCastException unless element 0 is a boxed Int32.
            test = ((int)(rh_RetVals[0]));
        }
    }
}
