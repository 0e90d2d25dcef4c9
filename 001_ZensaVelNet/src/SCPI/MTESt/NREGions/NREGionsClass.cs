namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.NREGions {
    
    
    /// <summary>
    /// Code wrapper class
    ///<para>Identifier        : NREGions</para>
    ///<para>Command           : :MTESt:NREGions?</para>
    ///<para>Help              : Use this query to return the number of mask
    /// regions. The return value is the total number
    /// of mask regions. This includes all of the regions
    /// in four error categories: T1, T2, T3, and T4.</para>
    ///<para>Full Command Tree : :MTESt:NREGions</para>
    ///</summary>
    public class NREGionsClass {
        
        /// <summary>
        /// Null after a failed lookup; every member then throws NullReferenceException on use.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal NREGionsClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MTESt:NREGions")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// This query-only node has a single syntax, index 0.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        ///<para>Parameters        : None</para></summary>
        public virtual void Query(out int regions) {
            object[] objs = new object [0] {
                    };
            // Index 0 is that query; no parameters are sent.
            object[] objs2 = _behavior.Invoke(0, objs);
            // The region count must arrive as a boxed int; a boxed double would throw
            // InvalidCastException.
            regions = ((int)(objs2[0]));
        }
    }
}
