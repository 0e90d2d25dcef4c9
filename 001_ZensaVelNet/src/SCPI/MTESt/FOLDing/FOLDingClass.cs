namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.FOLDing {
    
    
    /// <summary>
    /// Code wrapper class
    ///<para>Identifier        : FOLDing</para>
    ///<para>Command           : :MTESt:FOLDing {
    ///&lt;boolean&gt;
    ///| 1 | ON | 0 | OFF }</para>
    ///<para>Help              : Use this command or the :FOLDing:PATTern
    /// command to specify how the unit under test (UUT)
    /// is being stimulated by your mask test system (also
    /// known as Random Unknown or Pattern Mode). Fold
    /// mode declares that UUT is being stimulated
    /// by a user-defined data pattern. It does not control
    /// the fold function on the oscilloscope.</para>
    ///<para>Full Command Tree : :MTESt:FOLDing</para>
    ///</summary>
    public class FOLDingClass {
        
        /// <summary>
        /// Null after a failed lookup; this node's own members then throw, while BITS still works
        /// independently.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        /// <summary>
        /// Child wrapper for :MTESt:FOLDing:BITS, created once per instance and exposed read-only
        /// through BITS.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.FOLDing.BITS.BITSClass _BITSField;
        
        internal FOLDingClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // A NullReferenceException from the lookup is swallowed so the child below is
                // still built.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MTESt:FOLDing")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
            // Created outside the try, so BITS exists even when this node's lookup failed; the
            // child runs its own lookup on the same source.
            _BITSField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.FOLDing.BITS.BITSClass(rh);
        }
        
        /// <summary>
        /// Syntaxes[0] is the set form and Syntaxes[1] the query form; Invoke uses the same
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
        /// Returns the same instance every time; there is no setter.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.FOLDing.BITS.BITSClass BITS {
            get {
                return this._BITSField;
            }
        }
        
        /// <summary>
        ///<para>Parameters:</para>
        ///<para>boolean (bool) : The boolean argument can be either ON
        /// or OFF.</para>
        ///<para></para></summary>
        public virtual void Command(bool boolean) {
            // The bool, int and string overloads differ only in the boxed type handed on, such as
            // false, 0 or "OFF".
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
            object[] objs = new object [1] {
                    boolean};
            _behavior.Invoke(0, objs);
        }
        
        /// <summary>
        ///<para>Parameters        : </para></summary>
        public virtual void Query(out int state) {
            object[] objs = new object [0] {
                    };
            object[] objs2 = _behavior.Invoke(1, objs);
            // Unboxing needs a boxed int; any other boxed type throws InvalidCastException.
            state = ((int)(objs2[0]));
        }
    }
}
