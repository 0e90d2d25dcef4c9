namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.PROBe.IMPedance {
    
    
    /// <summary>
    /// Code wrapper class
    ///<para>Identifier        : IMPedance</para>
    ///<para>Command           : :MTESt:PROBe:IMPedance?</para>
    ///<para>Help              : Use this query to determine if the current
    /// channel has an attached probe that can control
    /// output impedance (fundamental mode only).</para>
    ///<para>Note              : Note: The command always uses channel1.</para>
    ///<para>Full Command Tree : :MTESt:PROBe:IMPedance</para>
    ///</summary>
    public class IMPedanceClass {
        
        /// <summary>
        /// Null after a failed lookup; every member then throws NullReferenceException on use.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal IMPedanceClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MTESt:PROBe:IMPedance")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// This query-only node has a single syntax, so index 0 is the query.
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
        ///<para>Parameters        : </para></summary>
        public virtual void Query(out string impedance) {
            object[] objs = new object [0] {
                    };
            // Index 0 is that query; the empty array means no parameters.
            object[] objs2 = _behavior.Invoke(0, objs);
            // A null element becomes null instead of throwing.
            impedance = ((string)(objs2[0]));
        }
    }
}
