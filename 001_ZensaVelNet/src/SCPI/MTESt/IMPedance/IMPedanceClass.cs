namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.IMPedance {
    
    
    /// <summary>
    /// Code wrapper class
    ///<para>Identifier        : IMPedance</para>
    ///<para>Command           : :MTESt:IMPedance {FIFTy
    ///| ONEMeg | ACTive }</para>
    ///<para>Help              : This commands sets the impedance to 50 ohms
    /// or 1 megaohm. If ACTive is selected, will use
    /// same impedance as oscilloscope. Note: Before
    /// a mask test can be loaded, the impedance setting
    /// on the oscilloscope must match the value in the
    /// mask file being loaded.</para>
    ///<para>Full Command Tree : :MTESt:IMPedance</para>
    ///</summary>
    public class IMPedanceClass {
        
        /// <summary>
        /// Null after a failed lookup; every member then throws NullReferenceException on use.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal IMPedanceClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MTESt:IMPedance")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Syntaxes[0] is the set form and Syntaxes[1] the query; the Invoke calls use those
        /// indices.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        ///<para>Parameters:</para>
        ///<para>impedance (string) : </para>
        ///<para></para></summary>
        public virtual void Command(string impedance) {
            // Per the summary this must be set to match the mask file before LOADClass.Command
            // loads it; the keyword is forwarded unvalidated.
            object[] objs = new object [1] {
                    impedance};
            _behavior.Invoke(0, objs);
        }
        
        /// <summary>
        ///<para>Parameters        : </para></summary>
        public virtual void Query(out string impedance) {
            object[] objs = new object [0] {
                    };
            object[] objs2 = _behavior.Invoke(1, objs);
            // A null element becomes null here rather than throwing.
            impedance = ((string)(objs2[0]));
        }
    }
}
