namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.LAMPlitude {
    
    
    /// <summary>
    /// Code wrapper class
    ///<para>Identifier        : LAMPlitude</para>
    ///<para>Command           : :MTESt:LAMPlitude
    /// &lt;lower_limit&gt;</para>
    ///<para>Help              : This command sets a lamplitude (lower) limit
    /// for the mask you are using. Any parts of the mask
    /// that fall outside of the lamplitude limits are
    /// by default deducted from the total waveform hits.
    /// If you want the parts of the mask outside of the
    /// limits (lamplitude or hamplitude) to be considered
    /// hits, you must enable the invert function.</para>
    ///<para>Programming Notes : :Max/Min and Voltage limits are
    /// either read from a separate pass mask file when
    /// loaded through the :MTESt:LOAD command, or optionally
    /// entered via these two commands. As part of a
    /// built-in constraint checking, we only make sure
    /// Voltage Hi Limit St(our unit is absolute Voltage
    /// in Volts) is greater than 0. This constraint applies
    /// in both cases.</para>
    ///<para>Full Command Tree : :MTESt:LAMPlitude</para>
    ///</summary>
    public class LAMPlitudeClass {
        
        /// <summary>
        /// Null after a failed lookup; every member then throws NullReferenceException on use.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal LAMPlitudeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MTESt:LAMPlitude")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Syntaxes[0] sets the lower limit, Syntaxes[1] queries it; Invoke indices follow the same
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
        ///<para>lower_limit (double) : </para>
        ///<para></para></summary>
        public virtual void Command(double lower_limit) {
            // The bare double carries no unit and is forwarded without any range check.
            object[] objs = new object [1] {
                    lower_limit};
            _behavior.Invoke(0, objs);
        }
        
        /// <summary>
        ///<para>Parameters:</para>
        ///<para>lower_limit (double) : </para>
        ///<para>lower_limitUnits (string) : One of the following:
        /// idioms/units/composite_units/duration_scale_idiomatic_units</para>
        ///<para></para></summary>
        public virtual void Command(double lower_limit, string lower_limitUnits) {
            // Value and unit travel as one UnitaryValue, so the array keeps a single element like
            // the plain double overload.
            object[] objs = new object [1] {
                    new Keysight.CommandExpert.DataModel.UnitaryValue(lower_limit, lower_limitUnits)};
            _behavior.Invoke(0, objs);
        }
        
        /// <summary>
        ///<para>Parameters:</para>
        ///<para>lower_limit (string) : MIN or MAX</para>
        ///<para></para></summary>
        public virtual void Command(string lower_limit) {
            // Keywords such as MIN or MAX replace the number and are forwarded as the raw string.
            object[] objs = new object [1] {
                    lower_limit};
            _behavior.Invoke(0, objs);
        }
        
        /// <summary>
        ///<para>Parameters        : </para></summary>
        public virtual void Query(out double lower_limit) {
            object[] objs = new object [0] {
                    };
            // Index 1 is the query syntax, the one QueryTimeout adjusts.
            object[] objs2 = _behavior.Invoke(1, objs);
            // Unboxing needs a boxed double; any other boxed type throws InvalidCastException.
            lower_limit = ((double)(objs2[0]));
        }
    }
}
