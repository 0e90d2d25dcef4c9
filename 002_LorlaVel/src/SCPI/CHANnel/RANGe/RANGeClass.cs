namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.RANGe {
    
    /// <summary>
    /// Wraps CHANnel:RANGe. The command is at syntax index 0 and the query at index 1.
    /// </summary>
    public class RANGeClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal RANGeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // A failed lookup is swallowed only as NullReferenceException, leaving _behavior
                // null.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("CHANnel:RANGe")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// One node can represent one or many SCPI commands. In the support package, command
        /// nodes are mapped to a class instance. This class instance is managed internally and
        /// it can give access to more than one SCPI command. Timeout is not stored in this class
        /// instance but in the behavior of actual node it deals with.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Index 0 is the range command syntax.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// One node can represent one or many SCPI commands. In the support package, command
        /// nodes are mapped to a class instance. This class instance is managed internally and
        /// it can give access to more than one SCPI command. Timeout is not stored in this class
        /// instance but in the behavior of actual node it deals with.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Index 1 is the range query syntax.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Sets the full-scale vertical axis (10 times the V/div setting) of the oscilloscope. If the channel is DIFferential, VREF defines the differential voltage.
        /// </summary>
        /// <param name="CHANnel_n_"> [Numeric argument] 
        /// 1 | 2 | 3 | 4 This optional value selects which channel s range to modify.
        /// </param>
        /// <param name="range"> [Numeric argument] 
        /// Min: 8.000E-75, Max: 8.000E+75, Type: Real, Format: NR3, Unit: V 
        /// MSO models: Min=200.0E-6, Max=40.0, Default=800.0E-3 
        /// DSO models: Min=1.000E-3, Max=100.0, Default=8.000
        /// </param>
        public virtual void Command(uint CHANnel_n_, double range) {
            // Range is full scale, ten times the per-division scale. For example, 0.1 V/div
            // corresponds to a range of 1.0 V. The value is sent as a bare number.
            object[] arguments = new object[] {
                    CHANnel_n_,
                    range};
            this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Sets the full-scale vertical axis (10 times the V/div setting) of the oscilloscope. If the channel is DIFferential, VREF defines the differential voltage.
        /// </summary>
        /// <param name="CHANnel_n_"> [Numeric argument] 
        /// 1 | 2 | 3 | 4 This optional value selects which channel s range to modify.
        /// </param>
        /// <param name="range"> [Numeric argument] 
        /// Min: 8.000E-75, Max: 8.000E+75, Type: Real, Format: NR3, Unit: V 
        /// MSO models: Min=200.0E-6, Max=40.0, Default=800.0E-3 
        /// DSO models: Min=1.000E-3, Max=100.0, Default=8.000
        /// </param>
        /// <param name="rangeUnits"> Unit for parameter range.</param>
        public virtual void Command(uint CHANnel_n_, double range, string rangeUnits) {
            // The number and its unit string go as one UnitaryValue argument.
            object[] arguments = new object[] {
                    CHANnel_n_,
                    new Keysight.CommandExpert.DataModel.UnitaryValue(range, rangeUnits)};
            this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Sets the full-scale vertical axis (10 times the V/div setting) of the oscilloscope. If the channel is DIFferential, VREF defines the differential voltage.
        /// </summary>
        /// <param name="CHANnel_n_"> [Numeric argument] 
        /// 1 | 2 | 3 | 4 This optional value selects which channel s range to modify.
        /// </param>
        /// <param name="range"> [Numeric argument] 
        /// Min: 8.000E-75, Max: 8.000E+75, Type: Real, Format: NR3, Unit: V 
        /// MSO models: Min=200.0E-6, Max=40.0, Default=800.0E-3 
        /// DSO models: Min=1.000E-3, Max=100.0, Default=8.000
        /// </param>
        public virtual void Command(int CHANnel_n_, double range) {
            // An int literal selects this overload. The channel is boxed as int.
            object[] arguments = new object[] {
                    CHANnel_n_,
                    range};
            this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Sets the full-scale vertical axis (10 times the V/div setting) of the oscilloscope. If the channel is DIFferential, VREF defines the differential voltage.
        /// </summary>
        /// <param name="CHANnel_n_"> [Numeric argument] 
        /// 1 | 2 | 3 | 4 This optional value selects which channel s range to modify.
        /// </param>
        /// <param name="range"> [Numeric argument] 
        /// Min: 8.000E-75, Max: 8.000E+75, Type: Real, Format: NR3, Unit: V 
        /// MSO models: Min=200.0E-6, Max=40.0, Default=800.0E-3 
        /// DSO models: Min=1.000E-3, Max=100.0, Default=8.000
        /// </param>
        /// <param name="rangeUnits"> Unit for parameter range.</param>
        public virtual void Command(int CHANnel_n_, double range, string rangeUnits) {
            // This is the unit-carrying form with an int channel.
            object[] arguments = new object[] {
                    CHANnel_n_,
                    new Keysight.CommandExpert.DataModel.UnitaryValue(range, rangeUnits)};
            this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Returns the full-scale vertical axis (10 times the V/div setting) for the specified channel.
        /// </summary>
        /// <param name="CHANnel_n_"> [Numeric argument] 
        /// 1 | 2 | 3 | 4 This optional value selects which channel s range to modify.
        /// </param>
        /// <param name="range_argument"> Min: 8.000E-75Max: 8.000E+75 The vertical scale, in volts, of the full-scale vertical axis.</param>
        public virtual void Query(uint CHANnel_n_, out double range_argument) {
            object[] arguments = new object[] {
                    CHANnel_n_};
            // Only the channel is sent. The full-scale value comes back in the first reply
            // element.
            object[] tempVar = this._behavior.Invoke(1, arguments);
            // The element must be a boxed double. Otherwise InvalidCastException is thrown, or
            // NullReferenceException for null.
            range_argument = ((double)(tempVar[0]));
        }
        
        /// <summary>
        /// Returns the full-scale vertical axis (10 times the V/div setting) for the specified channel.
        /// </summary>
        /// <param name="CHANnel_n_"> [Numeric argument] 
        /// 1 | 2 | 3 | 4 This optional value selects which channel s range to modify.
        /// </param>
        /// <param name="range_argument"> Min: 8.000E-75Max: 8.000E+75 The vertical scale, in volts, of the full-scale vertical axis.</param>
        public virtual void Query(int CHANnel_n_, out double range_argument) {
            object[] arguments = new object[] {
                    CHANnel_n_};
            object[] tempVar = this._behavior.Invoke(1, arguments);
            // The unboxing rule is the same as in the uint overload.
            range_argument = ((double)(tempVar[0]));
        }
    }
}
