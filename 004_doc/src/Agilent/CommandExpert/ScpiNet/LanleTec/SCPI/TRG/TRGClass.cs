namespace Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.TRG {
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    

    /// <summary>
    ///  Abstraction class for the *TRG command.
    /// 
    /// 
    /// </summary>
    public class TRGClass {
        
        /// <summary>
        /// Null if the lookup in the constructor failed, and then every member throws
        /// NullReferenceException.
        /// </summary>
        private IBehavior _behavior;
        
        /// <summary>
        /// Only a NullReferenceException from the "*TRG" lookup is swallowed. Other exceptions
        /// propagate.
        /// </summary>
        internal TRGClass(ISource rh) {
            try 
            {    
                 _behavior = (IBehavior) rh.GetNode("SCPI", new HierarchyPath("*TRG")).Resource;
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
        ///  The SCPI <b><i>*TRG</i></b> (Trigger) command triggers an instrument if TRIGGER SOURCE BUS is currently selected.
        ///  The *TRG command has the same affect as Group Execute Trigger <GET>.
        /// </summary>
        public virtual void Command() {
            // *TRG has no parameters, so an empty array is passed rather than null.
            object[] arglist = new object[]{
                        };
            _behavior.Invoke(((int)(0)), arglist);
        }
    }
}
