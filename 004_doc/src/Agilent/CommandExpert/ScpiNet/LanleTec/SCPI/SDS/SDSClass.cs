namespace Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.SDS {
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    

    /// <summary>
    ///  Abstraction class for the *SDS command.
    /// 
    /// 
    /// </summary>
    public class SDSClass {
        
        /// <summary>
        /// Null if the lookup in the constructor failed, and then every member throws
        /// NullReferenceException.
        /// </summary>
        private IBehavior _behavior;
        
        /// <summary>
        /// Only a NullReferenceException from the "*SDS" lookup is swallowed. Other exceptions
        /// propagate.
        /// </summary>
        internal SDSClass(ISource rh) {
            try 
            {    
                 _behavior = (IBehavior) rh.GetNode("SCPI", new HierarchyPath("*SDS")).Resource;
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
        ///  The SCPI <b><i>*SDS</i></b> (Service Device Specific) mode command places a Device Specific Event Status Enable register value into the bit at the Device Specific position in the Enable register of the Event Status Byte.
        ///  Refer to the <i>Status Reporting</i> section of the programmer's guide for suggested ways to program the Event Status Enable register.
        ///  Parameters:
        ///  <ul>
        ///  <li>
        ///  1. integer (int) : value of the Event Status Register Device Specific Enable Register
        ///  </li>
        ///  
        ///  </ul>
        /// </summary>
        public virtual void Command(int integer) {
            // The enable value is sent as a single int. Bit meanings come from the instrument, and
            // no masking is applied here.
            object[] arglist = new object[]{integer
                        };
            _behavior.Invoke(((int)(0)), arglist);
        }
    }
}
