namespace Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.TST {
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    

    /// <summary>
    ///  Abstraction class for the *TST command.
    /// 
    /// 
    /// </summary>
    public class TSTClass {
        
        /// <summary>
        /// Null if the lookup in the constructor failed, and then every member throws
        /// NullReferenceException.
        /// </summary>
        private IBehavior _behavior;
        
        /// <summary>
        /// Only a NullReferenceException from the "*TST" lookup is swallowed. Other exceptions
        /// propagate.
        /// </summary>
        internal TSTClass(ISource rh) {
            try 
            {    
                 _behavior = (IBehavior) rh.GetNode("SCPI", new HierarchyPath("*TST")).Resource;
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
                // *TST has only a query form, so its syntax sits at index 0.
                IScpiBehaviorDescription querySyntax = (IScpiBehaviorDescription	)_behavior.Syntaxes[(int)0];
                return querySyntax.Timeout;
            }
            set {
                IScpiBehaviorDescription querySyntax = (IScpiBehaviorDescription	)_behavior.Syntaxes[(int)0];
                querySyntax.Timeout = value;
            }
        }
        
        /// <summary>
        ///  The SCPI <b><i>*TST?</i></b> (Self Test Query) common performs an interrogate-byte self test and returns a pass/fail indication.
        ///  0 = passes,
        ///  1 or greater = fails.
        ///  Output values:
        ///  <ul>
        ///  <li>
        ///  1. tst (int) : (<numeric_value>) Result of self test.
        ///  </li>
        ///  
        ///  </ul>
        /// </summary>
        public virtual void Query(out int tst) {
            object[] arglist = new object[]{
                        };
            // Index 0 here is the query, matching QueryTimeout.
            object[] returnedObject = _behavior.Invoke(((int)(0)), arglist);
            // Per the summary, 0 means pass and any other value means fail. The element must be a
            // boxed int, otherwise InvalidCastException.
            tst = (int)(returnedObject[0]);
        }
    }
}
