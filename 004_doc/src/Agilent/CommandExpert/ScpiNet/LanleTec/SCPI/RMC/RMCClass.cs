namespace Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.RMC {
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    

    /// <summary>
    ///  Abstraction class for the *RMC command.
    /// 
    /// 
    /// </summary>
    public class RMCClass {
        
        /// <summary>
        /// Null if the lookup in the constructor failed, and then every member throws
        /// NullReferenceException.
        /// </summary>
        private IBehavior _behavior;
        
        /// <summary>
        /// Only a NullReferenceException from the "*RMC" lookup is swallowed. Other exceptions
        /// propagate.
        /// </summary>
        internal RMCClass(ISource rh) {
            try 
            {    
                 _behavior = (IBehavior) rh.GetNode("SCPI", new HierarchyPath("*RMC")).Resource;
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
                IScpiBehaviorDescription commandSyntax = (IScpiBehaviorDescription	)_behavior.Syntaxes[(int)0];
                return commandSyntax.Timeout;
            }
            set {
                IScpiBehaviorDescription commandSyntax = (IScpiBehaviorDescription	)_behavior.Syntaxes[(int)0];
                commandSyntax.Timeout = value;
            }
        }
        
        /// <summary>
        ///  Refer to the <i>Status Reporting </i>section in the programmer's guide.
        ///  Parameters:
        ///  <ul>
        ///  <li>
        ///  1. label (string) : Refer to the <i>Status Reporting </i>section in the programmer's guide.
        ///  </li>
        ///  
        ///  </ul>
        /// </summary>
        public virtual void Command(string label) {
            // The label is forwarded as given, including null or empty. Nothing here checks that a
            // macro by that name exists.
            object[] arglist = new object[]{label
                        };
            _behavior.Invoke(((int)(0)), arglist);
        }
    }
}
