/*
 * Switches whether a function is shown through :FUNCtion<n>:DISPlay and reads the setting back
 * with :FUNCtion<n>:DISPlay?. The constructor resolves the FUNCtion:DISPlay node under SCPI into
 * an IBehavior. The six Command overloads invoke it at index 0 and the two Query overloads at
 * index 1. To match, CommandTimeout uses Syntaxes entry 0 and QueryTimeout uses entry 1.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.DISPlay {
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi.Attributes;
    
    
    /// <summary>
    /// Display and erase functions from the screen.
    /// </summary>
    [CommandQueryCollectionAttribute("SCPI:FUNCtion:DISPlay")]
    public class DISPlayClass {
        
        /// <summary>
        /// Null when the lookup throws NullReferenceException, in which case both timeout
        /// properties and all eight methods throw NullReferenceException on use.
        /// </summary>
        private IBehavior _behavior;
        
        internal DISPlayClass(ISource rh) {
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("FUNCtion:DISPlay")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        public virtual int CommandTimeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Uses entry 1 rather than 0, so the query's timeout is read and set separately from the
        /// command's.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// The setting may be given as a bool, an int or a string, and it is boxed as given. For
        /// example, Command(1u, true) passes {1u, true} and Command(1u, 0) passes {1u, 0}.
        /// </summary>
        [CommandMethodAttribute(":FUNCtion<n>:DISPlay { {ON|1} | {OFF|0} }", false, false, false)]
        public virtual void Command(uint FUNCtion_N_, bool boolean) {
            System.Object[] invokeArray = new System.Object[] {
                    FUNCtion_N_,
                    boolean};
            this._behavior.Invoke(0, invokeArray);
        }
        
        [CommandMethodAttribute(":FUNCtion<n>:DISPlay { {ON|1} | {OFF|0} }", false, false, false)]
        public virtual void Command(uint FUNCtion_N_, int boolean) {
            System.Object[] invokeArray = new System.Object[] {
                    FUNCtion_N_,
                    boolean};
            this._behavior.Invoke(0, invokeArray);
        }
        
        [CommandMethodAttribute(":FUNCtion<n>:DISPlay { {ON|1} | {OFF|0} }", false, false, false)]
        public virtual void Command(uint FUNCtion_N_, string boolean) {
            System.Object[] invokeArray = new System.Object[] {
                    FUNCtion_N_,
                    boolean};
            this._behavior.Invoke(0, invokeArray);
        }
        
        [CommandMethodAttribute(":FUNCtion<n>:DISPlay { {ON|1} | {OFF|0} }", false, false, false)]
        public virtual void Command(int FUNCtion_N_, bool boolean) {
            System.Object[] invokeArray = new System.Object[] {
                    FUNCtion_N_,
                    boolean};
            this._behavior.Invoke(0, invokeArray);
        }
        
        [CommandMethodAttribute(":FUNCtion<n>:DISPlay { {ON|1} | {OFF|0} }", false, false, false)]
        public virtual void Command(int FUNCtion_N_, int boolean) {
            System.Object[] invokeArray = new System.Object[] {
                    FUNCtion_N_,
                    boolean};
            this._behavior.Invoke(0, invokeArray);
        }
        
        [CommandMethodAttribute(":FUNCtion<n>:DISPlay { {ON|1} | {OFF|0} }", false, false, false)]
        public virtual void Command(int FUNCtion_N_, string boolean) {
            System.Object[] invokeArray = new System.Object[] {
                    FUNCtion_N_,
                    boolean};
            this._behavior.Invoke(0, invokeArray);
        }
        
        /// <summary>
        /// The reply is delivered as an int, not a bool.
        /// </summary>
        [QueryMethodAttribute(":FUNCtion<n>:DISPlay?", false, false, false)]
        public virtual void Query(uint FUNCtion_N_, out int display) {
            System.Object[] invokeArray = new System.Object[] {
                    FUNCtion_N_};
            // Index 1 is the same index that QueryTimeout uses.
            System.Object[] outParameters = this._behavior.Invoke(1, invokeArray);
            // Unboxing requires element 0 to be a boxed int. A null throws NullReferenceException,
            // and any other type, even a boxed long, throws InvalidCastException.
            display = ((int)(outParameters[0]));
        }
        
        /// <summary>
        /// Same as the uint overload but with an int function number.
        /// </summary>
        [QueryMethodAttribute(":FUNCtion<n>:DISPlay?", false, false, false)]
        public virtual void Query(int FUNCtion_N_, out int display) {
            System.Object[] invokeArray = new System.Object[] {
                    FUNCtion_N_};
            System.Object[] outParameters = this._behavior.Invoke(1, invokeArray);
            display = ((int)(outParameters[0]));
        }
    }
}
