namespace Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.SRE {
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    

    /// <summary>
    ///  Abstraction class for the *SRE command.
    /// 
    /// 
    /// </summary>
    public class SREClass {
        
        /// <summary>
        /// Null if the lookup in the constructor failed, and then every member throws
        /// NullReferenceException.
        /// </summary>
        private IBehavior _behavior;
        
        /// <summary>
        /// Only a NullReferenceException from the "*SRE" lookup is swallowed. Other exceptions
        /// propagate.
        /// </summary>
        internal SREClass(ISource rh) {
            try 
            {    
                 _behavior = (IBehavior) rh.GetNode("SCPI", new HierarchyPath("*SRE")).Resource;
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
        ///  The SCPI <i><b>*SRE</b></i> command enables bits in the enable register for the Status Byte Register Group.
        ///  The ENABLE_VALUE sets the value of the register.
        ///  You can determine the bits you want to enable, then send the binary, octal, decimal or hexadecimal value.
        ///  Refer to the <i>Status Reporting section</i> of the programmer's guide for the set of enable bit values.
        ///  Parameters:
        ///  <ul>
        ///  <li>
        ///  1. enable_value (int) : value of the Status Byte Register Enable Register
        ///  </li>
        ///  
        ///  </ul>
        /// </summary>
        public virtual void Command(int enable_value) {
            // Pass the bit-weighted sum, for example 16 + 32 = 48 to enable bits 4 and 5. The
            // value is not range-checked here.
            object[] arglist = new object[]{enable_value
                        };
            _behavior.Invoke(((int)(0)), arglist);
        }
        
        /// <summary>
        ///  The SCPI <i><b>*SRE?</b></i> query returns a decimal <enable-value> that represents the bit-weighted sum of all bits that are set in the enable register.
        ///  You can convert the decimal value to its binary equivalent to determine which bits are set in the enable register.
        ///  Refer to the <i>Status Reporting</i> section of the programmer's guide for the set of enable bit values.
        ///  <enable-value> represents the sum of the bit weights of the enabled bits.
        ///  Output values:
        ///  <ul>
        ///  <li>
        ///  1. enable_value (int) : value of the Service Request Enable Register
        ///  </li>
        ///  
        ///  </ul>
        /// </summary>
        public virtual void Query(out int enable_value) {
            object[] arglist = new object[]{
                        };
            // Invoke(1) selects *SRE?, and the sum of the enabled bit weights is the first
            // returned element.
            object[] returnedObject = _behavior.Invoke(((int)(1)), arglist);
            // The element must be a boxed int, otherwise InvalidCastException. An empty result
            // throws IndexOutOfRangeException.
            enable_value = (int)(returnedObject[0]);
        }
    }
}
