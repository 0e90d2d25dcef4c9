namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.RUMode {
    
    
    /// <summary>
    /// Code wrapper class
    ///<para>Identifier        : RUMode</para>
    ///<para>Command           : :MTESt:RUMode {STOP | STOPAfter}</para>
    ///<para>Help              : You can set the instrument to stop when it
    /// reaches the failure count or run until you manually
    /// stop it. STOP enables the run until manually stopped
    /// mode. STOPAfter enables the run until failure count
    /// is reached mode. You set the failure count using
    /// the :FAILures command.</para>
    ///<para>Full Command Tree : :MTESt:RUMode</para>
    ///</summary>
    public class RUModeClass {
        
        /// <summary>
        /// Null after a failed lookup; this node's members then throw, while SOFailure still works
        /// independently.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        /// <summary>
        /// Child wrapper for :MTESt:RUMode:SOFailure, created once and exposed read-only.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.RUMode.SOFailure.SOFailureClass _SOFailureField;
        
        internal RUModeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // Swallowing the lookup failure lets the child below still be built.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MTESt:RUMode")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
            // Created outside the try, so SOFailure exists even when this node's lookup failed.
            _SOFailureField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.RUMode.SOFailure.SOFailureClass(rh);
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
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.RUMode.SOFailure.SOFailureClass SOFailure {
            get {
                return this._SOFailureField;
            }
        }
        
        /// <summary>
        ///<para>Parameters:</para>
        ///<para>rumode (string) : </para>
        ///<para>number_of_waveforms (double) : Default value 0. Not
        /// Applicable</para>
        ///<para></para></summary>
        public virtual void Command(string rumode, double number_of_waveforms) {
            // All three overloads send exactly two elements, so the count slot is always present
            // even though its summary calls it not applicable.
            object[] objs = new object [2] {
                    rumode,
                    number_of_waveforms};
            _behavior.Invoke(0, objs);
        }
        
        /// <summary>
        ///<para>Parameters:</para>
        ///<para>rumode (string) : </para>
        ///<para>number_of_waveforms (string) : Default value 0. Not
        /// Applicable</para>
        ///<para></para></summary>
        public virtual void Command(string rumode, string number_of_waveforms) {
            // The string form lets text stand in for the count; it is forwarded unchanged.
            object[] objs = new object [2] {
                    rumode,
                    number_of_waveforms};
            _behavior.Invoke(0, objs);
        }
        
        /// <summary>
        ///<para>Parameters:</para>
        ///<para>rumode (string) : </para>
        ///<para>number_of_waveforms (null) : Default value 0. Not
        /// Applicable</para>
        ///<para></para></summary>
        public virtual void Command(string rumode, object number_of_waveforms = null) {
            // A one-argument call Command("STOP") binds here with null; a literal null second
            // argument binds to the string overload instead, since string is more specific than
            // object.
            object number_of_waveforms_asObject = number_of_waveforms;
            // DBNull.Value is turned into null so the behavior sees both alike; the reference
            // comparison works because DBNull.Value is a single shared instance.
            if ((number_of_waveforms == System.DBNull.Value)) {
                number_of_waveforms_asObject = null;
            }
            object[] objs = new object [2] {
                    rumode,
                    number_of_waveforms_asObject};
            _behavior.Invoke(0, objs);
        }
        
        /// <summary>
        ///<para>Parameters        : </para></summary>
        public virtual void Query(out string @string) {
            object[] objs = new object [0] {
                    };
            // Index 1 is the query syntax, the one QueryTimeout adjusts.
            object[] objs2 = _behavior.Invoke(1, objs);
            // A null element becomes null instead of throwing.
            @string = ((string)(objs2[0]));
        }
    }
}
