/*
 * Exposes the :FUNCtion<n>:ADD command as eight Command overloads. They differ only in whether the
 * function number is uint or int and whether each of the two operands is a double or a string. The
 * constructor looks up the FUNCtion:ADD node under SCPI in the ISource it is given and keeps that
 * node's Resource as an IBehavior. Every overload packs its three arguments into an object array
 * and passes it to the behavior's Invoke with index 0. CommandTimeout reads and writes the timeout
 * on entry 0 of the same behavior's Syntaxes.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.ADD {
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi.Attributes;

    /// <summary>
    /// Adds two sources. 
    /// </summary>
    [CommandQueryCollectionAttribute("SCPI:FUNCtion:ADD")]
    public class ADDClass {
        
        /// <summary>
        /// Set only by the constructor. If the lookup there throws NullReferenceException, the
        /// field stays null, and CommandTimeout and every Command overload then throw
        /// NullReferenceException when used.
        /// </summary>
        private IBehavior _behavior;
        
        internal ADDClass(ISource rh) {
            try {
                // Only NullReferenceException is caught. If Resource is an object that does not
                // implement IBehavior, the cast throws InvalidCastException, which still
                // propagates to the caller.
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("FUNCtion:ADD")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }

        /// <summary>
        /// Works on Syntaxes entry 0, the same index every Command overload passes to Invoke. The
        /// cast to IScpiBehaviorDescription throws InvalidCastException if that entry is another
        /// kind of description.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        [CommandMethodAttribute(":FUNCtion<n>:ADD <source>, <source>", false, false, false)]
        public virtual void Command(uint FUNCtion_N_, double operand1, double operand2) {
            // Array order must follow the placeholders in the attribute: function number first,
            // then the two sources from left to right. For example, Command(2u, 1.5, 0.5) passes
            // {2u, 1.5, 0.5}.
            System.Object[] invokeArray = new System.Object[] {
                    FUNCtion_N_,
                    operand1,
                    operand2};
            this._behavior.Invoke(0, invokeArray);
        }
        
        [CommandMethodAttribute(":FUNCtion<n>:ADD <source>, <source>", false, false, false)]
        public virtual void Command(uint FUNCtion_N_, double operand1, string operand2) {
            System.Object[] invokeArray = new System.Object[] {
                    FUNCtion_N_,
                    operand1,
                    operand2};
            this._behavior.Invoke(0, invokeArray);
        }
        
        [CommandMethodAttribute(":FUNCtion<n>:ADD <source>, <source>", false, false, false)]
        public virtual void Command(uint FUNCtion_N_, string operand1, double operand2) {
            System.Object[] invokeArray = new System.Object[] {
                    FUNCtion_N_,
                    operand1,
                    operand2};
            this._behavior.Invoke(0, invokeArray);
        }
        
        [CommandMethodAttribute(":FUNCtion<n>:ADD <source>, <source>", false, false, false)]
        public virtual void Command(uint FUNCtion_N_, string operand1, string operand2) {
            System.Object[] invokeArray = new System.Object[] {
                    FUNCtion_N_,
                    operand1,
                    operand2};
            this._behavior.Invoke(0, invokeArray);
        }
        
        /// <summary>
        /// The int overloads box the function number as int instead of uint and otherwise build the
        /// same array, so signed values such as loop counters need no cast.
        /// </summary>
        [CommandMethodAttribute(":FUNCtion<n>:ADD <source>, <source>", false, false, false)]
        public virtual void Command(int FUNCtion_N_, double operand1, double operand2) {
            System.Object[] invokeArray = new System.Object[] {
                    FUNCtion_N_,
                    operand1,
                    operand2};
            this._behavior.Invoke(0, invokeArray);
        }
        
        [CommandMethodAttribute(":FUNCtion<n>:ADD <source>, <source>", false, false, false)]
        public virtual void Command(int FUNCtion_N_, double operand1, string operand2) {
            System.Object[] invokeArray = new System.Object[] {
                    FUNCtion_N_,
                    operand1,
                    operand2};
            this._behavior.Invoke(0, invokeArray);
        }
        
        [CommandMethodAttribute(":FUNCtion<n>:ADD <source>, <source>", false, false, false)]
        public virtual void Command(int FUNCtion_N_, string operand1, double operand2) {
            System.Object[] invokeArray = new System.Object[] {
                    FUNCtion_N_,
                    operand1,
                    operand2};
            this._behavior.Invoke(0, invokeArray);
        }
        
        [CommandMethodAttribute(":FUNCtion<n>:ADD <source>, <source>", false, false, false)]
        public virtual void Command(int FUNCtion_N_, string operand1, string operand2) {
            System.Object[] invokeArray = new System.Object[] {
                    FUNCtion_N_,
                    operand1,
                    operand2};
            this._behavior.Invoke(0, invokeArray);
        }
    }
}
