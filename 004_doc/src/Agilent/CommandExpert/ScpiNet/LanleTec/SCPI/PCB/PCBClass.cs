namespace Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.PCB {
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    

    /// <summary>
    ///  Abstraction class for the *PCB command.
    /// 
    /// 
    /// </summary>
    public class PCBClass {
        
        /// <summary>
        /// Stays null when the constructor's lookup fails, and every member below then throws
        /// NullReferenceException on first use.
        /// </summary>
        private IBehavior _behavior;
        
        /// <summary>
        /// Looks up the "*PCB" node under the "SCPI" root. A NullReferenceException from a null
        /// source or a null node is swallowed. Any other exception, such as an InvalidCastException
        /// from the cast, propagates to the caller.
        /// </summary>
        internal PCBClass(ISource rh) {
            try 
            {    
                 _behavior = (IBehavior) rh.GetNode("SCPI", new HierarchyPath("*PCB")).Resource;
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
                // Syntax 0 is the command form. Command passes the same index to Invoke, so this
                // timeout governs that call.
                IScpiBehaviorDescription commandSyntax = (IScpiBehaviorDescription	)_behavior.Syntaxes[(int)0];
                return commandSyntax.Timeout;
            }
            set {
                IScpiBehaviorDescription commandSyntax = (IScpiBehaviorDescription	)_behavior.Syntaxes[(int)0];
                commandSyntax.Timeout = value;
            }
        }
        
        /// <summary>
        ///  The SCPI <b><i>*PCB</i></b> (Pass Control Back) command sets the bus Controller-in-Charge to the state it was in prior to the last Pass Control message sent to the C-capable interface.
        ///  Parameters:
        ///  <ul>
        ///  <li>
        ///  1. integer1 (int) : control line number
        ///  </li>
        ///  
        ///  <li>
        ///  2. integer2 (int) : GPIB address
        ///  </li>
        ///  
        ///  </ul>
        /// </summary>
        public virtual void Command(int integer1, int integer2) {
            // The argument order must match the syntax: the control line number first, then the
            // address.
            object[] arglist = new object[]{integer1, integer2
                        };
            _behavior.Invoke(((int)(0)), arglist);
        }
        
        /// <summary>
        ///  The SCPI <b><i>*PCB</i></b> (Pass Control Back) command sets the bus Controller-in-Charge to the state it was in prior to the last Pass Control message sent to the C-capable interface.
        ///  Parameters:
        ///  <ul>
        ///  <li>
        ///  1. integer1 (int) : control line number
        ///  </li>
        ///  
        ///  <li>
        ///  2. integer2  (DEFAULT => null) : GPIB address
        ///  </li>
        ///  
        ///  </ul>
        /// </summary>
        public virtual void Command(int integer1, object integer2 = null) {
            // Command(5, 7) binds to the int overload, and Command(5) binds here with a null
            // address. Non-null values other than DBNull pass through unchecked.
            object userDefinedValue = integer2;
            // DBNull.Value is treated like an omitted address, so both it and null reach Invoke as
            // null.
            if ((integer2 == System.DBNull.Value))
            {
                    userDefinedValue = null;
            }
            object[] arglist = new object[]{integer1, userDefinedValue
                        };
            _behavior.Invoke(((int)(0)), arglist);
        }
    }
}
