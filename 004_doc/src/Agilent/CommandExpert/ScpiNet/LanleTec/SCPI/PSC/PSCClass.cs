namespace Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.PSC {
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    

    /// <summary>
    ///  Abstraction class for the *PSC command.
    /// 
    /// 
    /// </summary>
    public class PSCClass {
        
        /// <summary>
        /// Null if the lookup in the constructor failed, and then every member throws
        /// NullReferenceException.
        /// </summary>
        private IBehavior _behavior;
        
        /// <summary>
        /// Only a NullReferenceException from the "*PSC" lookup is swallowed. Other exceptions
        /// propagate.
        /// </summary>
        internal PSCClass(ISource rh) {
            try 
            {    
                 _behavior = (IBehavior) rh.GetNode("SCPI", new HierarchyPath("*PSC")).Resource;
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
                // Index 1 is the query syntax, matching Invoke(1) in Query.
                IScpiBehaviorDescription querySyntax = (IScpiBehaviorDescription	)_behavior.Syntaxes[(int)1];
                return querySyntax.Timeout;
            }
            set {
                IScpiBehaviorDescription querySyntax = (IScpiBehaviorDescription	)_behavior.Syntaxes[(int)1];
                querySyntax.Timeout = value;
            }
        }
        
        /// <summary>
        ///  The SCPI <b><i>*PSC</i></b> (Power-On Status Clear) stores the psc value.
        ///  Parameters:
        ///  <ul>
        ///  <li>
        ///  1. psc (int) : psc bit value 0 = disable power on events, 1 = enable power on events
        ///  </li>
        ///  
        ///  </ul>
        /// </summary>
        public virtual void Command(int psc) {
            // Any int is passed on. The 0/1 meaning in the summary is not enforced here.
            object[] arglist = new object[]{psc
                        };
            _behavior.Invoke(((int)(0)), arglist);
        }
        
        /// <summary>
        ///  The SCPI <b><i>*PSC?</i></b> (Power-On Status Clear) query gets the value of the PSC flag.
        ///  Output values:
        ///  <ul>
        ///  <li>
        ///  1. psc (int) : value of the PSC flag
        ///  </li>
        ///  
        ///  </ul>
        /// </summary>
        public virtual void Query(out int psc) {
            object[] arglist = new object[]{
                        };
            object[] returnedObject = _behavior.Invoke(((int)(1)), arglist);
            // The element must be a boxed int, otherwise InvalidCastException. An empty result
            // throws IndexOutOfRangeException.
            psc = (int)(returnedObject[0]);
        }
    }
}
