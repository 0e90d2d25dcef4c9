namespace Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.RST {
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    

    /// <summary>
    ///  Abstraction class for the *RST command.
    /// 
    /// 
    /// </summary>
    public class RSTClass {
        
        /// <summary>
        /// Null if the lookup in the constructor failed, and then every member throws
        /// NullReferenceException.
        /// </summary>
        private IBehavior _behavior;
        
        /// <summary>
        /// Only a NullReferenceException from the "*RST" lookup is swallowed. Other exceptions
        /// propagate.
        /// </summary>
        internal RSTClass(ISource rh) {
            try 
            {    
                 _behavior = (IBehavior) rh.GetNode("SCPI", new HierarchyPath("*RST")).Resource;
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
        ///  The SCPI <b>*RST</b> (Reset) command resets the instrument to a factory-defined state.
        /// </summary>
        public virtual void Command() {
            // *RST has no parameters, so an empty array is passed rather than null.
            object[] arglist = new object[]{
                        };
            _behavior.Invoke(((int)(0)), arglist);
        }
    }
}
