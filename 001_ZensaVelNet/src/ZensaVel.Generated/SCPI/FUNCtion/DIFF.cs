/*
 * Exposes the :FUNCtion<n>:DIFF command through twelve Command overloads. They cover every mix of
 * a uint or int function number, a double or string source, and an int, string or object
 * low_pass_phase_align argument. The constructor resolves the FUNCtion:DIFF node under SCPI into
 * an IBehavior. Every overload hands an object array of its three arguments to that behavior's
 * Invoke at index 0, and CommandTimeout reads and writes entry 0 of the same Syntaxes. Only the
 * object overloads let the last argument be omitted, and they map DBNull.Value to null before
 * invoking.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.DIFF {
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi.Attributes;
    
    
    /// <summary>
    /// Calculates the discrete derivative of a source.  
    /// 
    /// The low_pass_phase_align parameter indicates whether the trace is to be low-pass 
    /// filtered and phase aligned. If the value of this parameter is 1, then the trace 
    /// is low_pass filtered and phase aligned. If 0, then the trace is not low-pass 
    /// filtered and phase aligned. 
    /// </summary>
    [CommandQueryCollectionAttribute("SCPI:FUNCtion:DIFF")]
    public class DIFFClass {
        
        /// <summary>
        /// Stays null if the constructor's lookup throws NullReferenceException. Every overload and
        /// CommandTimeout then throws NullReferenceException on use.
        /// </summary>
        private IBehavior _behavior;
        
        internal DIFFClass(ISource rh) {
            try {
                // Only NullReferenceException is caught. An InvalidCastException from a Resource
                // that does not implement IBehavior still propagates to the caller.
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("FUNCtion:DIFF")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Reads and writes the timeout on Syntaxes entry 0, the index all twelve overloads pass to
        /// Invoke.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// The square brackets in the syntax mark the last argument as optional. The typed int and
        /// string overloads always supply it, while the object overloads let it be left out.
        /// </summary>
        [CommandMethodAttribute(":FUNCtion<n>:DIFF <source>[,<low_pass_phase_align>]", false, false, false)]
        public virtual void Command(uint FUNCtion_N_, double operand, int low_pass_phase_align) {
            // Element order follows the syntax: function number, source, then
            // low_pass_phase_align. For instance, Command(1u, 2.0, 1) passes {1u, 2.0, 1}.
            System.Object[] invokeArray = new System.Object[] {
                    FUNCtion_N_,
                    operand,
                    low_pass_phase_align};
            this._behavior.Invoke(0, invokeArray);
        }
        
        [CommandMethodAttribute(":FUNCtion<n>:DIFF <source>[,<low_pass_phase_align>]", false, false, false)]
        public virtual void Command(uint FUNCtion_N_, double operand, string low_pass_phase_align) {
            System.Object[] invokeArray = new System.Object[] {
                    FUNCtion_N_,
                    operand,
                    low_pass_phase_align};
            this._behavior.Invoke(0, invokeArray);
        }
        
        [CommandMethodAttribute(":FUNCtion<n>:DIFF <source>[,<low_pass_phase_align>]", false, false, false)]
        public virtual void Command(uint FUNCtion_N_, double operand, object low_pass_phase_align = null) {
            // A separate local is used, so the parameter keeps what the caller passed while the
            // array receives the normalized value.
            object low_pass_phase_align1 = low_pass_phase_align;
            // This compares references. DBNull.Value is a single shared instance, so only that
            // exact value matches; a null, a boxed int or a string does not.
            if ((low_pass_phase_align == System.DBNull.Value)) {
                // DBNull.Value and an omitted argument both reach Invoke as null, so passing
                // DBNull.Value behaves exactly like leaving the argument out.
                low_pass_phase_align1 = null;
            }
            System.Object[] invokeArray = new System.Object[] {
                    FUNCtion_N_,
                    operand,
                    low_pass_phase_align1};
            // Any other object, such as a boxed int 0 or a string, is passed through unchanged.
            this._behavior.Invoke(0, invokeArray);
        }
        
        [CommandMethodAttribute(":FUNCtion<n>:DIFF <source>[,<low_pass_phase_align>]", false, false, false)]
        public virtual void Command(uint FUNCtion_N_, string operand, int low_pass_phase_align) {
            System.Object[] invokeArray = new System.Object[] {
                    FUNCtion_N_,
                    operand,
                    low_pass_phase_align};
            this._behavior.Invoke(0, invokeArray);
        }
        
        [CommandMethodAttribute(":FUNCtion<n>:DIFF <source>[,<low_pass_phase_align>]", false, false, false)]
        public virtual void Command(uint FUNCtion_N_, string operand, string low_pass_phase_align) {
            System.Object[] invokeArray = new System.Object[] {
                    FUNCtion_N_,
                    operand,
                    low_pass_phase_align};
            this._behavior.Invoke(0, invokeArray);
        }
        
        /// <summary>
        /// Same DBNull mapping as the double variant, with a string source instead.
        /// </summary>
        [CommandMethodAttribute(":FUNCtion<n>:DIFF <source>[,<low_pass_phase_align>]", false, false, false)]
        public virtual void Command(uint FUNCtion_N_, string operand, object low_pass_phase_align = null) {
            object low_pass_phase_align1 = low_pass_phase_align;
            if ((low_pass_phase_align == System.DBNull.Value)) {
                low_pass_phase_align1 = null;
            }
            System.Object[] invokeArray = new System.Object[] {
                    FUNCtion_N_,
                    operand,
                    low_pass_phase_align1};
            this._behavior.Invoke(0, invokeArray);
        }
        
        /// <summary>
        /// The int overloads mirror the uint ones; only the boxed type of the function number
        /// differs.
        /// </summary>
        [CommandMethodAttribute(":FUNCtion<n>:DIFF <source>[,<low_pass_phase_align>]", false, false, false)]
        public virtual void Command(int FUNCtion_N_, double operand, int low_pass_phase_align) {
            System.Object[] invokeArray = new System.Object[] {
                    FUNCtion_N_,
                    operand,
                    low_pass_phase_align};
            this._behavior.Invoke(0, invokeArray);
        }
        
        [CommandMethodAttribute(":FUNCtion<n>:DIFF <source>[,<low_pass_phase_align>]", false, false, false)]
        public virtual void Command(int FUNCtion_N_, double operand, string low_pass_phase_align) {
            System.Object[] invokeArray = new System.Object[] {
                    FUNCtion_N_,
                    operand,
                    low_pass_phase_align};
            this._behavior.Invoke(0, invokeArray);
        }
        
        /// <summary>
        /// With an int function number and a double source, Command(1, 2.0) resolves here, because
        /// the literal 1 matches int exactly. It sends {1, 2.0, null}.
        /// </summary>
        [CommandMethodAttribute(":FUNCtion<n>:DIFF <source>[,<low_pass_phase_align>]", false, false, false)]
        public virtual void Command(int FUNCtion_N_, double operand, object low_pass_phase_align = null) {
            object low_pass_phase_align1 = low_pass_phase_align;
            if ((low_pass_phase_align == System.DBNull.Value)) {
                low_pass_phase_align1 = null;
            }
            System.Object[] invokeArray = new System.Object[] {
                    FUNCtion_N_,
                    operand,
                    low_pass_phase_align1};
            this._behavior.Invoke(0, invokeArray);
        }
        
        [CommandMethodAttribute(":FUNCtion<n>:DIFF <source>[,<low_pass_phase_align>]", false, false, false)]
        public virtual void Command(int FUNCtion_N_, string operand, int low_pass_phase_align) {
            System.Object[] invokeArray = new System.Object[] {
                    FUNCtion_N_,
                    operand,
                    low_pass_phase_align};
            this._behavior.Invoke(0, invokeArray);
        }
        
        [CommandMethodAttribute(":FUNCtion<n>:DIFF <source>[,<low_pass_phase_align>]", false, false, false)]
        public virtual void Command(int FUNCtion_N_, string operand, string low_pass_phase_align) {
            System.Object[] invokeArray = new System.Object[] {
                    FUNCtion_N_,
                    operand,
                    low_pass_phase_align};
            this._behavior.Invoke(0, invokeArray);
        }
        
        /// <summary>
        /// Last of the DBNull-mapping overloads. Together, the four object variants cover every
        /// combination of function-number type and source type.
        /// </summary>
        [CommandMethodAttribute(":FUNCtion<n>:DIFF <source>[,<low_pass_phase_align>]", false, false, false)]
        public virtual void Command(int FUNCtion_N_, string operand, object low_pass_phase_align = null) {
            object low_pass_phase_align1 = low_pass_phase_align;
            if ((low_pass_phase_align == System.DBNull.Value)) {
                low_pass_phase_align1 = null;
            }
            System.Object[] invokeArray = new System.Object[] {
                    FUNCtion_N_,
                    operand,
                    low_pass_phase_align1};
            this._behavior.Invoke(0, invokeArray);
        }
    }
}
