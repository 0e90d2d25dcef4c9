namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.PATTern.THReshold.LEVel {
    using System;
    using System.Runtime.InteropServices;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.DataModel;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    
    
    /// <summary>
    /// Wraps TRIGger:ADVanced:PATTern:THReshold:LEVel. Every Command overload uses syntax 0 with
    /// two arguments: the logic-state string first, then the level. The level can be a number, a
    /// number with a unit, a keyword, or null. The query uses syntax 1 and takes the state string
    /// as input.
    /// </summary>
    public class LEVelClass {
        
        private IBehavior _behavior;
        
        internal LEVelClass(ISource rh) {
            // A NullReferenceException from the lookup is swallowed. _behavior stays null and all
            // members then throw.
            try {
                _behavior = rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath(@"TRIGger:ADVanced:PATTern:THReshold:LEVel")).Resource;
            }
            catch (System.NullReferenceException) {
            }
        }
        
        /// <summary>
        /// Gets or sets the timeout, in milliseconds, for commands defined by command syntax.
        /// </summary>
        /// 
        /// <value>Time, in milliseconds, to wait before a command(s) times out.</value>
        public virtual int CommandTimeout {
            get {
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the timeout, in milliseconds, for queries defined by query syntax.
        /// </summary>
        /// 
        /// <value>Time, in milliseconds, to wait before a query(s) times out.</value>
        public virtual int QueryTimeout {
            get {
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// SCPI Syntax:<para>:TRIGger:ADVanced:PATTern:THReshold:LEVel %s,%f</para>
        /// </summary>
        /// <param name="string">Type: <see cref="string"/>
        /// Define threshold level logic states;Use 1|0|X|N or L1|L0|LX|LN (without brackets).Any length up to threshold number of channels</param>
        /// <param name="level">Type: <see cref="double"/>
        /// No Description</param>
        public virtual void Command(string @string, double level) {
            // level is sent as a bare double with no unit.
            object[] @params = new object[] {
                    @string,
                    level};
            _behavior.Invoke(0, @params);
        }
        
        /// <summary>
        /// SCPI Syntax:<para>:TRIGger:ADVanced:PATTern:THReshold:LEVel %s,%f</para>
        /// </summary>
        /// <param name="string">Type: <see cref="string"/>
        /// Define threshold level logic states;Use 1|0|X|N or L1|L0|LX|LN (without brackets).Any length up to threshold number of channels</param>
        /// <param name="level">Type: <see cref="double"/>
        /// No Description</param>
        /// <param name="levelUnits">Type: <see cref="string"/>
        /// Units for parameter 'level'; Valid units are: V </param>
        public virtual void Command(string @string, double level, string levelUnits) {
            // The level carries a unit, e.g. (1.5, "V"). V is the only unit listed.
            object[] @params = new object[] {
                    @string,
                    new UnitaryValue(level, levelUnits)};
            _behavior.Invoke(0, @params);
        }
        
        /// <summary>
        /// SCPI Syntax:<para>:TRIGger:ADVanced:PATTern:THReshold:LEVel %s,MINimum|MAXimum|DEFault</para>
        /// </summary>
        /// <param name="string">Type: <see cref="string"/>
        /// Define threshold level logic states;Use 1|0|X|N or L1|L0|LX|LN (without brackets).Any length up to threshold number of channels</param>
        /// <param name="level">Type: <see cref="string"/>
        /// No Description; Valid parameters are: MIN MAX DEF</param>
        public virtual void Command(string @string, string level) {
            // Use this overload for the MIN, MAX or DEF keyword in place of a number.
            object[] @params = new object[] {
                    @string,
                    level};
            _behavior.Invoke(0, @params);
        }
        
        /// <summary>
        /// SCPI Syntax:<para>:TRIGger:ADVanced:PATTern:THReshold:LEVel %s[,MINimum|MAXimum|DEFault]</para>
        /// </summary>
        /// <param name="string">Type: <see cref="string"/>
        /// Define threshold level logic states;Use 1|0|X|N or L1|L0|LX|LN (without brackets).Any length up to threshold number of channels</param>
        /// <param name="level">Type: <see cref="string"/>
        /// No Description; Valid parameters are: MIN MAX DEF</param>
        public virtual void Command(string @string, [System.Runtime.InteropServices.OptionalAttribute()] [DefaultParameterValueAttribute(null)] object level) {
            // level may be omitted, matching the bracketed optional part of this syntax line. When
            // a C# caller omits it, it is null.
            object tmp_level = level;
            // DBNull.Value becomes null, and any other object is passed through unchanged.
            if ((level == global::System.DBNull.Value)) {
                tmp_level = (object)null;
            }
            object[] @params = new object[] {
                    @string,
                    tmp_level};
            _behavior.Invoke(0, @params);
        }
        
        /// <summary>
        /// SCPI Syntax:<para>:TRIGger:ADVanced:PATTern:THReshold:LEVel? %s</para>
        /// </summary>
        /// <param name="string">Type: <see cref="string"/>
        /// Query the threshold value the specific threshold level logic state.</param>
        /// <param name="level">Type: <see cref="double"/>
        /// No Description</param>
        public virtual void Query(string @string, out double level) {
            object[] @params = new object[] {
                    @string};
            // The state string is the query's only argument, so one call reads back the level for
            // one state.
            object[] data = _behavior.Invoke(1, @params);
            // This is an unboxing cast, so only a boxed double in data[0] succeeds. Anything else
            // throws InvalidCastException.
            level = ((double)(data[0]));
        }
    }
}
