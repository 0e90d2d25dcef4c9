namespace Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.PRE {
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    

    /// <summary>
    ///  Abstraction class for the *PRE command.
    /// 
    /// 
    /// </summary>
    public class PREClass {
        
        /// <summary>
        /// Null if the lookup in the constructor failed, and then every member throws
        /// NullReferenceException.
        /// </summary>
        private IBehavior _behavior;
        
        /// <summary>
        /// Only a NullReferenceException from the "*PRE" lookup is swallowed. Other exceptions
        /// propagate.
        /// </summary>
        internal PREClass(ISource rh) {
            try 
            {    
                 _behavior = (IBehavior) rh.GetNode("SCPI", new HierarchyPath("*PRE")).Resource;
            }
            catch (System.NullReferenceException )
            {}
        
        }
        
        /// <summary>
        ///  Controls the timeout setting for sending a value to this abstraction.
        /// 
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Index 0 is the command syntax, matching Invoke(0) in Command.
                IScpiBehaviorDescription commandSyntax = (IScpiBehaviorDescription	)_behavior.Syntaxes[(int)0];
                return commandSyntax.Timeout;
            }
            set {
                IScpiBehaviorDescription commandSyntax = (IScpiBehaviorDescription	)_behavior.Syntaxes[(int)0];
                commandSyntax.Timeout = value;
            }
        }
        
        /// <summary>
        ///  Controls the timeout setting for fetching a value from this abstraction.
        /// 
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Index 1 is the query syntax, matching Invoke(1) in Query. Swapping the indexes
                // would set each timeout on the other form.
                IScpiBehaviorDescription querySyntax = (IScpiBehaviorDescription	)_behavior.Syntaxes[(int)1];
                return querySyntax.Timeout;
            }
            set {
                IScpiBehaviorDescription querySyntax = (IScpiBehaviorDescription	)_behavior.Syntaxes[(int)1];
                querySyntax.Timeout = value;
            }
        }
        
        /// <summary>
        ///  The SCPI <b><i>*PRE</i></b> (Parallel Poll Register Enable) stores the parallel poll enable value.
        ///  Parameters:
        ///  <ul>
        ///  <li>
        ///  1. integer (int) : new value to be stored in the PPR enable register
        ///  </li>
        ///  
        ///  </ul>
        /// </summary>
        public virtual void Command(int integer) {
            // The mask is passed as given, with no range check here.
            object[] arglist = new object[]{integer
                        };
            _behavior.Invoke(((int)(0)), arglist);
        }
        
        /// <summary>
        ///  The SCPI <b><i>*PRE?</i></b> query reads the parallel poll register enable mask.
        ///  Output values:
        ///  <ul>
        ///  <li>
        ///  1. pre (int) : value of the instrument's parallel poll register enable mask
        ///  </li>
        ///  
        ///  </ul>
        /// </summary>
        public virtual void Query(out int pre) {
            object[] arglist = new object[]{
                        };
            // Invoke(1) selects the *PRE? form, and the first returned element holds the mask.
            object[] returnedObject = _behavior.Invoke(((int)(1)), arglist);
            // The element must be a boxed int. A boxed long or a string throws
            // InvalidCastException, and an empty result throws IndexOutOfRangeException.
            pre = (int)(returnedObject[0]);
        }
    }
}
