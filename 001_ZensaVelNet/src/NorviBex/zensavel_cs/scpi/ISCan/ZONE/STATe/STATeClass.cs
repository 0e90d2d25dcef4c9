/*
 * Wraps the ISCan:ZONE:STATe node, which the constructor resolves once from the source passed in.
 * Each Command overload puts a zone number and a state value into a two-element array and calls
 * behavior invocation 0. Each Query overload sends only the zone number through invocation 1 and
 * unboxes the first returned element as an int. CommandTimeout and QueryTimeout read and write the
 * Timeout of syntax descriptions 0 and 1, the same indices Command and Query pass to Invoke. Every
 * member depends on the constructor having set _behavior.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.ZONE.STATe {
    using System;
    
    
    /// <summary>
    /// Select the status for an interference scan zone
    /// </summary>
    public class STATeClass {
        
        /// <summary>
        /// Set only by the constructor. It stays null if the lookup raised NullReferenceException,
        /// and every member below dereferences it without a check, so that case shows up as a
        /// NullReferenceException at first use.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal STATeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // The node is fetched from the "SCPI" tree by path and its Resource is cast to
                // IBehavior. A failed cast throws InvalidCastException, which is not caught and
                // escapes the constructor.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new global::Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("ISCan:ZONE:STATe")).Resource));
            }
            catch (System.NullReferenceException) {
            }
        }
        
        public virtual int CommandTimeout {
            get {
                // Index 0 is the one Command passes to Invoke, so this reads the timeout on the
                // set form's description. The cast assumes that description is an
                // IScpiBehaviorDescription.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual int QueryTimeout {
            get {
                // Index 1 matches the invocation used by both Query overloads.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Args:
        /// ZONE_N_ (uint64/integer/unit)
        /// boolean (boolean)
        /// </summary>
        public virtual void Command(uint ZONE_N_, bool boolean) {
            // The zone goes in element 0 and the state in element 1. Boxing keeps the declared
            // type, so this overload hands the behavior a boxed uint, not an int.
            object[] rh = new object[2];
            rh[0] = ZONE_N_;
            rh[1] = boolean;
            // The returned array is not read, because a set command gives the caller nothing back.
            object[] rh_RetVals = this._behavior.Invoke(0, rh);
        }
        
        /// <summary>
        /// Args:
        /// ZONE_N_ (uint64/integer/unit)
        /// boolean (integer)
        /// </summary>
        public virtual void Command(uint ZONE_N_, int boolean) {
            // This is the same call as the bool overload, but the state travels as a boxed Int32,
            // so passing 1 sends the integer 1, not true.
            object[] rh = new object[2];
            rh[0] = ZONE_N_;
            rh[1] = boolean;
            object[] rh_RetVals = this._behavior.Invoke(0, rh);
        }
        
        /// <summary>
        /// Args:
        /// ZONE_N_ (uint64/integer/unit)
        /// boolean (string)
        /// </summary>
        public virtual void Command(uint ZONE_N_, string boolean) {
            // The state string is passed through unchanged, null included, and its text is not
            // checked here.
            object[] rh = new object[2];
            rh[0] = ZONE_N_;
            rh[1] = boolean;
            object[] rh_RetVals = this._behavior.Invoke(0, rh);
        }
        
        /// <summary>
        /// Args:
        /// ZONE_N_ (integer)
        /// boolean (boolean)
        /// </summary>
        public virtual void Command(int ZONE_N_, bool boolean) {
            // For an int argument such as the literal 3, overload resolution picks these int-zone
            // overloads; the uint ones are picked only for a uint-typed argument. Both paths reach
            // invocation 0.
            object[] rh = new object[2];
            rh[0] = ZONE_N_;
            rh[1] = boolean;
            object[] rh_RetVals = this._behavior.Invoke(0, rh);
        }
        
        /// <summary>
        /// Args:
        /// ZONE_N_ (integer)
        /// boolean (integer)
        /// </summary>
        public virtual void Command(int ZONE_N_, int boolean) {
            object[] rh = new object[2];
            rh[0] = ZONE_N_;
            rh[1] = boolean;
            object[] rh_RetVals = this._behavior.Invoke(0, rh);
        }
        
        /// <summary>
        /// Args:
        /// ZONE_N_ (integer)
        /// boolean (string)
        /// </summary>
        public virtual void Command(int ZONE_N_, string boolean) {
            object[] rh = new object[2];
            rh[0] = ZONE_N_;
            rh[1] = boolean;
            object[] rh_RetVals = this._behavior.Invoke(0, rh);
        }
        
        /// <summary>
        /// Args:
        /// ZONE_N_ (uint64/integer/unit)
        /// state (integer)
        /// </summary>
        public virtual void Query(uint ZONE_N_, out int state) {
            // Only the zone number is sent, because the state is the answer and not an argument.
            object[] rh = new object[1];
            rh[0] = ZONE_N_;
            object[] rh_RetVals = this._behavior.Invoke(1, rh);
            // This is an unboxing cast, so it succeeds only if element 0 is a boxed Int32. An
            // empty result array throws IndexOutOfRangeException.
            state = ((int)(rh_RetVals[0]));
        }
        
        /// <summary>
        /// Args:
        /// ZONE_N_ (integer)
        /// state (integer)
        /// </summary>
        public virtual void Query(int ZONE_N_, out int state) {
            object[] rh = new object[1];
            rh[0] = ZONE_N_;
            object[] rh_RetVals = this._behavior.Invoke(1, rh);
            state = ((int)(rh_RetVals[0]));
        }
    }
}
