namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.DELete {
    
    
    /// <summary>
    /// Code wrapper class
    ///<para>Identifier        : DELete</para>
    ///<para>Command           : :MTESt:DELete</para>
    ///<para>Help              : This command deletes the current mask test
    /// results. One situation where this might be used
    /// is when you have changed the test area of the
    /// mask test from omit to test and want to delete
    /// the previous set of results that you collected.</para>
    ///<para>Full Command Tree : :MTESt:DELete</para>
    ///</summary>
    public class DELeteClass {
        
        /// <summary>
        /// Stays null if the lookup below fails; Command and CommandTimeout then throw
        /// NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Swallowing the lookup failure moves the error from construction to the first Command
        /// call.
        /// </summary>
        internal DELeteClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MTESt:DELete")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Syntax 0 is the only syntax; this node has no query form.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        ///<para>Parameters        : None</para></summary>
        public virtual void Command() {
            object[] objs = new object [0] {
                    };
            // Any array Invoke returns is ignored; the command yields no value.
            _behavior.Invoke(0, objs);
        }
    }
}
