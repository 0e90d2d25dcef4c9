namespace Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.PUD {
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    

    /// <summary>
    ///  Abstraction class for the *PUD command.
    /// 
    /// 
    /// </summary>
    public class PUDClass {
        
        /// <summary>
        /// Null if the lookup in the constructor failed, and then every member throws
        /// NullReferenceException.
        /// </summary>
        private IBehavior _behavior;
        
        /// <summary>
        /// Only a NullReferenceException from the "*PUD" lookup is swallowed. Other exceptions
        /// propagate.
        /// </summary>
        internal PUDClass(ISource rh) {
            try 
            {    
                 _behavior = (IBehavior) rh.GetNode("SCPI", new HierarchyPath("*PUD")).Resource;
            }
            catch (System.NullReferenceException )
            {}
        
        }
        
        /// <summary>
        ///  Controls the timeout setting for sending a value to this abstraction.
        /// 
        /// </summary>
        public virtual int Command1Timeout {
            get {
                // The numeric suffix ties each timeout to its method. Command1 uses syntax 0,
                // Command2 uses 1, and Query3 uses 2.
                IScpiBehaviorDescription commandSyntax = (IScpiBehaviorDescription	)_behavior.Syntaxes[(int)0];
                return commandSyntax.Timeout;
            }
            set {
                IScpiBehaviorDescription commandSyntax = (IScpiBehaviorDescription	)_behavior.Syntaxes[(int)0];
                commandSyntax.Timeout = value;
            }
        }
        
        /// <summary>
        ///  Controls the timeout setting for sending a value to this abstraction.
        /// 
        /// </summary>
        public virtual int Command2Timeout {
            get {
                // Syntax 1 is the byte-array form used by Command2, not a query.
                IScpiBehaviorDescription commandSyntax = (IScpiBehaviorDescription	)_behavior.Syntaxes[(int)1];
                return commandSyntax.Timeout;
            }
            set {
                IScpiBehaviorDescription commandSyntax = (IScpiBehaviorDescription	)_behavior.Syntaxes[(int)1];
                commandSyntax.Timeout = value;
            }
        }
        
        /// <summary>
        ///  Controls the timeout setting for fetching a value from this abstraction.
        /// 
        /// </summary>
        public virtual int Query3Timeout {
            get {
                // Syntax 2 is the only query form. Its index must stay equal to the one in Query3.
                IScpiBehaviorDescription querySyntax = (IScpiBehaviorDescription	)_behavior.Syntaxes[(int)2];
                return querySyntax.Timeout;
            }
            set {
                IScpiBehaviorDescription querySyntax = (IScpiBehaviorDescription	)_behavior.Syntaxes[(int)2];
                querySyntax.Timeout = value;
            }
        }
        
        /// <summary>
        ///  The SCPI <b><i>*PUD</i></b> stores a 255-byte arbitrary data block in protected memory of a PUD type instrument (an instrument with installable firmware).
        ///  Parameters:
        ///  <ul>
        ///  <li>
        ///  1. string (string) : new string ('<255-byte arbitrary data block>')
        ///  </li>
        ///  
        ///  </ul>
        /// </summary>
        public virtual void Command1(string @string) {
            // The string goes to syntax 0 as is. The 255-byte size in the summary is not checked
            // here, and null is not rejected.
            object[] arglist = new object[]{@string
                        };
            _behavior.Invoke(((int)(0)), arglist);
        }
        
        /// <summary>
        ///  The SCPI <b><i>*PUD</i></b> stores a 255-byte arbitrary data block in protected memory of a PUD type instrument (an instrument with installable firmware).
        ///  Parameters:
        ///  <ul>
        ///  <li>
        ///  1. block_data (byte[]) : arbitrary block data (< existing arbitrary block data)
        ///  </li>
        ///  
        ///  </ul>
        /// </summary>
        public virtual void Command2(byte[] block_data) {
            // The byte array goes to syntax 1 unchanged, with no length check. Command1 and
            // Command2 write the same *PUD data in different argument types.
            object[] arglist = new object[]{block_data
                        };
            _behavior.Invoke(((int)(1)), arglist);
        }
        
        /// <summary>
        ///  The SCPI <b><i>*PUD?</i></b> query returns the value of the <block data> that was set by the *PUD command. This block is always 255 bytes.
        ///  Output values:
        ///  <ul>
        ///  <li>
        ///  1. pud (byte[]) : (<255-byte arbitrary data block>) This parameter represents the contents of the block stored in protected memory.
        ///  </li>
        ///  
        ///  </ul>
        /// </summary>
        public virtual void Query3(out byte[] pud) {
            object[] arglist = new object[]{
                        };
            // Invoke(2) selects *PUD?, and the block is the first returned element.
            object[] returnedObject = _behavior.Invoke(((int)(2)), arglist);
            // A reference cast: a null element yields a null pud, and a non-byte[] element throws
            // InvalidCastException.
            pud = (byte[])(returnedObject[0]);
        }
    }
}
