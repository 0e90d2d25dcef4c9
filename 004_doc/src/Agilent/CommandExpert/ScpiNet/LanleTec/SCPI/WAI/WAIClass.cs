namespace Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.WAI {
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    

    /// <summary>
    ///  Abstraction class for the *WAI command.
    /// 
    /// 
    /// </summary>
    public class WAIClass {
        
        /// <summary>
        /// Null if the lookup in the constructor failed, and then every member throws
        /// NullReferenceException.
        /// </summary>
        private IBehavior _behavior;
        
        /// <summary>
        /// Only a NullReferenceException from the "*WAI" lookup is swallowed. Other exceptions
        /// propagate.
        /// </summary>
        internal WAIClass(ISource rh) {
            try 
            {    
                 _behavior = (IBehavior) rh.GetNode("SCPI", new HierarchyPath("*WAI")).Resource;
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
        ///  The SCPI <b><i>*WAI</i></b> (Wait-to-Continue) command instructs the instrument not to process any further commands until all pending operations are completed.
        ///  Pending operations are as defined under *OPC.
        /// </summary>
        public virtual void Command() {
            // *WAI has no parameters, so an empty array is passed rather than null.
            object[] arglist = new object[]{
                        };
            _behavior.Invoke(((int)(0)), arglist);
        }
    }
}
