namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.RUMode.SOFailure {
    
    
    /// <summary>
    /// Code wrapper class
    ///<para>Identifier        : SOFailure</para>
    ///<para>Command           : :MTESt:RUMode:SOFailure {
    ///&lt;boolean&gt;
    ///| 1 | ON | 0 | OFF }</para>
    ///<para>Help              : This command specifies if a mask test will
    /// stop when the first failure occurs on a single
    /// acquisition or not. An attempt to set to OFF is
    /// ignored for mask-based Jitterizer mode.</para>
    ///<para>Full Command Tree : :MTESt:RUMode:SOFailure</para>
    ///</summary>
    public class SOFailureClass {
        
        /// <summary>
        /// Null after a failed lookup; every member then throws NullReferenceException on use.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal SOFailureClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MTESt:RUMode:SOFailure")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Syntaxes[0] is the set form and Syntaxes[1] the query form; Invoke indices keep the same
        /// pairing.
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
        ///<para>boolean (bool) : The boolean argument can be either ON
        /// or OFF.</para>
        ///<para></para></summary>
        public virtual void Command(bool boolean) {
            // The three overloads differ only in the boxed type forwarded, for example false, 0 or
            // "OFF".
            object[] objs = new object [1] {
                    boolean};
            _behavior.Invoke(0, objs);
        }
        
        /// <summary>
        ///<para>Parameters:</para>
        ///<para>boolean (int) : The boolean argument can be either ON
        /// or OFF.</para>
        ///<para></para></summary>
        public virtual void Command(int boolean) {
            // The int is not range-checked; any value reaches the behavior.
            object[] objs = new object [1] {
                    boolean};
            _behavior.Invoke(0, objs);
        }
        
        /// <summary>
        ///<para>Parameters:</para>
        ///<para>boolean (string) : The boolean argument can be either
        /// ON or OFF.</para>
        ///<para></para></summary>
        public virtual void Command(string boolean) {
            // A null string is forwarded as a null element.
            object[] objs = new object [1] {
                    boolean};
            _behavior.Invoke(0, objs);
        }
        
        /// <summary>
        ///<para>Parameters        : </para></summary>
        public virtual void Query(out int sofailure) {
            object[] objs = new object [0] {
                    };
            // Index 1 is the query syntax, the one QueryTimeout adjusts.
            object[] objs2 = _behavior.Invoke(1, objs);
            // The setting comes back as an int; any other boxed type throws InvalidCastException.
            sofailure = ((int)(objs2[0]));
        }
    }
}
