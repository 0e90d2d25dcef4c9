namespace Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.RDT {
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    

    /// <summary>
    ///  Abstraction class for the *RDT command.
    /// 
    /// 
    /// </summary>
    public class RDTClass {
        
        /// <summary>
        /// Null if the lookup in the constructor failed, and then every member throws
        /// NullReferenceException.
        /// </summary>
        private IBehavior _behavior;
        
        /// <summary>
        /// Only a NullReferenceException from the "*RDT" lookup is swallowed. Other exceptions
        /// propagate.
        /// </summary>
        internal RDTClass(ISource rh) {
            try 
            {    
                 _behavior = (IBehavior) rh.GetNode("SCPI", new HierarchyPath("*RDT")).Resource;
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
        ///  The SCPI <b><i>*RDT</i></b> stores a 255-byte arbitrary data block in protected memory of an RDT-type instrument.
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
        ///  The SCPI <b><i>*RDT</i></b> stores a 255-byte arbitrary data block in protected memory of an RDT-type instrument.
        ///  Parameters:
        ///  <ul>
        ///  <li>
        ///  1. block_data (byte[]) : arbitrary block data (< existing arbitrary block data)
        ///  </li>
        ///  
        ///  </ul>
        /// </summary>
        public virtual void Command2(byte[] block_data) {
            // The byte array goes to syntax 1 unchanged, with no length check. Both command
            // methods write the same *RDT data.
            object[] arglist = new object[]{block_data
                        };
            _behavior.Invoke(((int)(1)), arglist);
        }
        
        /// <summary>
        ///  The SCPI <b><i>*RDT?</i></b> query returns the value of the <block data> that was set by the *RDT command. This block is always 255 bytes.
        ///  Output values:
        ///  <ul>
        ///  <li>
        ///  1. rdt (byte[]) : (<255-byte arbitrary data block>) This parameter represents the contents of the block stored in protected memory.
        ///  </li>
        ///  
        ///  </ul>
        /// </summary>
        public virtual void Query3(out byte[] rdt) {
            object[] arglist = new object[]{
                        };
            // Invoke(2) selects *RDT?, and the block is the first returned element.
            object[] returnedObject = _behavior.Invoke(((int)(2)), arglist);
            // A null element yields a null rdt, and any other non-byte[] element throws
            // InvalidCastException.
            rdt = (byte[])(returnedObject[0]);
        }
    }
}
