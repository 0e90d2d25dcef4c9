namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.HAMPlitude {
    
    
    /// <summary>
    /// Code wrapper class
    ///<para>Identifier        : HAMPlitude</para>
    ///<para>Command           : :MTESt:HAMPlitude
    /// &lt;upper_limit&gt;</para>
    ///<para>Help              : This command sets a hamplitude (upper) limit
    /// for the mask you are using. Any parts of the mask
    /// that fall outside of the hamplitude limits are
    /// by default deducted from the total waveford hits.
    /// If you want the parts of the mask outside of the
    /// limits (lamplitude or hamplitude) to be considered
    /// hits, you must enable the invert function.</para>
    ///<para>Programming Notes : :Max/Min and Voltage limits are
    /// either read from a separate pass mask file when
    /// loaded through the :MTESt:LOAD command, or optionally
    /// entered via these two commands. As part of a
    /// built-in constraint checking, we only make sure
    /// Voltage Hi Limit(our unit is absolute Voltage
    /// in Volts) is greater than 0. This constraint applies
    /// in both cases.</para>
    ///<para>Full Command Tree : :MTESt:HAMPlitude</para>
    ///</summary>
    public class HAMPlitudeClass {
        
        /// <summary>
        /// Null after a failed lookup; every member then throws NullReferenceException on use.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal HAMPlitudeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MTESt:HAMPlitude")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Syntaxes[0] sets the upper limit, Syntaxes[1] queries it; Invoke indices follow the same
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
        ///<para>upper_limit (double) : </para>
        ///<para></para></summary>
        public virtual void Command(double upper_limit) {
            // The limit is sent without a unit and unchecked; zero or negative values are
            // forwarded despite the greater-than-zero rule in the summary.
            object[] objs = new object [1] {
                    upper_limit};
            _behavior.Invoke(0, objs);
        }
        
        /// <summary>
        ///<para>Parameters:</para>
        ///<para>upper_limit (double) : </para>
        ///<para>upper_limitUnits (string) : One of the following:
        /// idioms/units/composite_units/duration_scale_idiomatic_units</para>
        ///<para></para></summary>
        public virtual void Command(double upper_limit, string upper_limitUnits) {
            // Value and unit are packed into one UnitaryValue, so the array still holds a single
            // argument, just as in the plain double overload.
            object[] objs = new object [1] {
                    new Keysight.CommandExpert.DataModel.UnitaryValue(upper_limit, upper_limitUnits)};
            _behavior.Invoke(0, objs);
        }
        
        /// <summary>
        ///<para>Parameters:</para>
        ///<para>upper_limit (string) : One of the following:
        /// MIN, MAX.</para>
        ///<para></para></summary>
        public virtual void Command(string upper_limit) {
            // Keywords such as MIN or MAX stand in for a number and are forwarded as the raw
            // string.
            object[] objs = new object [1] {
                    upper_limit};
            _behavior.Invoke(0, objs);
        }
        
        /// <summary>
        ///<para>Parameters        : </para></summary>
        public virtual void Query(out double upper_limit) {
            object[] objs = new object [0] {
                    };
            // Index 1 is the query syntax, the one QueryTimeout adjusts.
            object[] objs2 = _behavior.Invoke(1, objs);
            // Unboxing needs a boxed double; a boxed int or string from the behavior throws
            // InvalidCastException.
            upper_limit = ((double)(objs2[0]));
        }
    }
}
