namespace Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.SAV {
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    

    /// <summary>
    ///  Abstraction class for the *SAV command.
    /// 
    /// 
    /// </summary>
    public class SAVClass {
        
        /// <summary>
        /// Null if the lookup in the constructor failed, and then every member throws
        /// NullReferenceException.
        /// </summary>
        private IBehavior _behavior;
        
        /// <summary>
        /// Only a NullReferenceException from the "*SAV" lookup is swallowed. Other exceptions
        /// propagate.
        /// </summary>
        internal SAVClass(ISource rh) {
            try 
            {    
                 _behavior = (IBehavior) rh.GetNode("SCPI", new HierarchyPath("*SAV")).Resource;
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
        ///  The SCPI <b><i>*SAV</i></b> (Save) command stores the current instrument state in a storage location specified by numeric_value.
        ///  The permissible range for <numeric_value> is from 0 through Number of State Storage locations available.
        ///  Any state that was previously stored in the same location will be overwritten.
        ///  Parameters:
        ///  <ul>
        ///  <li>
        ///  1. sav (int) : save register
        ///  </li>
        ///  
        ///  </ul>
        /// </summary>
        public virtual void Command(int sav) {
            // The location is not range-checked here. A negative value or one past the
            // instrument's last location still reaches Invoke.
            object[] arglist = new object[]{sav
                        };
            _behavior.Invoke(((int)(0)), arglist);
        }
    }
}
