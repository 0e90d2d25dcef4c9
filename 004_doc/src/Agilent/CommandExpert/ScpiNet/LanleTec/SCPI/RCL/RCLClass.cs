namespace Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.RCL {
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    

    /// <summary>
    ///  Abstraction class for the *RCL command.
    /// 
    /// 
    /// </summary>
    public class RCLClass {
        
        /// <summary>
        /// Null if the lookup in the constructor failed, and then every member throws
        /// NullReferenceException.
        /// </summary>
        private IBehavior _behavior;
        
        /// <summary>
        /// Only a NullReferenceException from the "*RCL" lookup is swallowed. Other exceptions
        /// propagate.
        /// </summary>
        internal RCLClass(ISource rh) {
            try 
            {    
                 _behavior = (IBehavior) rh.GetNode("SCPI", new HierarchyPath("*RCL")).Resource;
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
        ///  The SCPI <b><i>*RCL</i></b> command restores the instrument to a state that was previously stored in memory (with the *SAV command) in the location specified by <numeric_value>.
        ///  Parameters:
        ///  <ul>
        ///  <li>
        ///  1. rcl (int) : recall register
        ///  </li>
        ///  
        ///  </ul>
        /// </summary>
        public virtual void Command(int rcl) {
            // The register number is passed unchecked. Whether the location holds a saved state is
            // left to the instrument.
            object[] arglist = new object[]{rcl
                        };
            _behavior.Invoke(((int)(0)), arglist);
        }
    }
}
