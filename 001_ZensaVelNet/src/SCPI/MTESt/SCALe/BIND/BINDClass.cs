namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.SCALe.BIND {
    
    
    /// <summary>
    /// Code wrapper class
    ///<para>Identifier        : BIND</para>
    ///<para>Command           : :MTESt:SCALe:BIND
    /// &lt;boolean&gt;</para>
    ///<para>Help              : This commands sets the scale mode to relative
    /// or absolute.</para>
    ///<para>Full Command Tree : :MTESt:SCALe:BIND</para>
    ///</summary>
    public class BINDClass {
        
        /// <summary>
        /// Null after a failed lookup; every member then throws NullReferenceException on use.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal BINDClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MTESt:SCALe:BIND")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Syntaxes[0] is the set form and Syntaxes[1] the query form; the Invoke calls keep that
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
            // The three overloads differ only in the boxed type forwarded, for example true, 1 or
            // "ON".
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
            // The int is not range-checked; values such as 2 pass straight through.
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
        public virtual void Query(out int bind) {
            object[] objs = new object [0] {
                    };
            // Index 1 is the query syntax, the one QueryTimeout adjusts.
            object[] objs2 = _behavior.Invoke(1, objs);
            // The mode comes back as an int, not a bool; any other boxed type throws
            // InvalidCastException.
            bind = ((int)(objs2[0]));
        }
    }
}
