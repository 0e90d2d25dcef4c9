namespace Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.STB {
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    

    /// <summary>
    ///  Abstraction class for the *STB command.
    /// 
    /// 
    /// </summary>
    public class STBClass {
        
        /// <summary>
        /// Null if the lookup in the constructor failed, and then every member throws
        /// NullReferenceException.
        /// </summary>
        private IBehavior _behavior;
        
        /// <summary>
        /// Only a NullReferenceException from the "*STB" lookup is swallowed. Other exceptions
        /// propagate.
        /// </summary>
        internal STBClass(ISource rh) {
            try 
            {    
                 _behavior = (IBehavior) rh.GetNode("SCPI", new HierarchyPath("*STB")).Resource;
            }
            catch (System.NullReferenceException )
            {}
        
        }
        
        /// <summary>
        ///  Controls the timeout setting for fetching a value from this abstraction.
        /// 
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // *STB has no command form, so the query syntax sits at index 0, not 1.
                IScpiBehaviorDescription querySyntax = (IScpiBehaviorDescription	)_behavior.Syntaxes[(int)0];
                return querySyntax.Timeout;
            }
            set {
                IScpiBehaviorDescription querySyntax = (IScpiBehaviorDescription	)_behavior.Syntaxes[(int)0];
                querySyntax.Timeout = value;
            }
        }
        
        /// <summary>
        ///  The SCPI <b><i>*STB?</i></b> (Status Byte) common query reads the instrument's status byte, which contains the Master Status Summary bit and the Request for Service (RQS) bit.
        ///  Output values:
        ///  <ul>
        ///  <li>
        ///  1. stb (int) : return integer representing the instrument's status byte
        ///  </li>
        ///  
        ///  </ul>
        /// </summary>
        public virtual void Query(out int stb) {
            object[] arglist = new object[]{
                        };
            // Index 0 here is the query, matching QueryTimeout.
            object[] returnedObject = _behavior.Invoke(((int)(0)), arglist);
            // The element must be a boxed int, otherwise InvalidCastException. An empty result
            // throws IndexOutOfRangeException.
            stb = (int)(returnedObject[0]);
        }
    }
}
