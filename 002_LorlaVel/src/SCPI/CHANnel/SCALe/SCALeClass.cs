namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.SCALe {
    
    /// <summary>
    /// Wraps CHANnel:SCALe. The command is at syntax index 0 and the query at index 1.
    /// </summary>
    public class SCALeClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal SCALeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // A failed lookup is swallowed only as NullReferenceException, leaving _behavior
                // null until first use.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("CHANnel:SCALe")).Resource));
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
                // Index 0 is the scale command syntax.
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
                // Index 1 is the scale query syntax.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Sets the vertical scale of the channel. The range of legal values depends on the current probe attenuation factor and vertical units (current amplifier sensitivity). To make your oscilloscope display a value as measured at the probe tip or at a current amplifier, the attenuation factor or vertical units must be set first.
        /// </summary>
        /// <param name="CHANnel_n_"> [Numeric argument] 
        /// 1 | 2 | 3 | 4 | 5 | 6 | 7 | 8 The specified channel.
        /// </param>
        /// <param name="scale"> [Numeric argument] 
        /// Min: 1.000E-06, Max: 4.000E+11, Type: Real, Format: NR3, Units: V/div or A/div 
        /// If :CHANnel<n>:PROBe:EXTernal:UNITs is VOLT, units must be specified as V/div. If :CHANnel<n>:PROBe:EXTernal:UNITs is AMPere, units must be specified as A/div. Valid values for SCALe depend on other settings: the specified channel s probe attenuation factor and its unit type (ex: Volts or Amps). 
        /// Default on MSO models is 100.0E-3 when no probe is detected. 
        /// Default on most DSO models is 1.000.
        /// </param>
        public virtual void Command(uint CHANnel_n_, double scale) {
            // Scale is per division, so it is one tenth of the channel range. For example, 0.1
            // V/div matches a 1.0 V range. Because legal values depend on attenuation and units,
            // send those before this call.
            object[] arguments = new object[] {
                    CHANnel_n_,
                    scale};
            this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Sets the vertical scale of the channel. The range of legal values depends on the current probe attenuation factor and vertical units (current amplifier sensitivity). To make your oscilloscope display a value as measured at the probe tip or at a current amplifier, the attenuation factor or vertical units must be set first.
        /// </summary>
        /// <param name="CHANnel_n_"> [Numeric argument] 
        /// 1 | 2 | 3 | 4 | 5 | 6 | 7 | 8 The specified channel.
        /// </param>
        /// <param name="scale"> [Numeric argument] 
        /// Min: 1.000E-06, Max: 4.000E+11, Type: Real, Format: NR3, Units: V/div or A/div 
        /// If :CHANnel<n>:PROBe:EXTernal:UNITs is VOLT, units must be specified as V/div. If :CHANnel<n>:PROBe:EXTernal:UNITs is AMPere, units must be specified as A/div. Valid values for SCALe depend on other settings: the specified channel s probe attenuation factor and its unit type (ex: Volts or Amps). 
        /// Default on MSO models is 100.0E-3 when no probe is detected. 
        /// Default on most DSO models is 1.000.
        /// </param>
        /// <param name="scaleUnits"> Unit for parameter scale.</param>
        public virtual void Command(uint CHANnel_n_, double scale, string scaleUnits) {
            // The unit string goes with the value in one UnitaryValue. Per the parameter notes, it
            // must agree with the channel's unit type, V/div for volts and A/div for amperes.
            object[] arguments = new object[] {
                    CHANnel_n_,
                    new Keysight.CommandExpert.DataModel.UnitaryValue(scale, scaleUnits)};
            this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Sets the vertical scale of the channel. The range of legal values depends on the current probe attenuation factor and vertical units (current amplifier sensitivity). To make your oscilloscope display a value as measured at the probe tip or at a current amplifier, the attenuation factor or vertical units must be set first.
        /// </summary>
        /// <param name="CHANnel_n_"> [Numeric argument] 
        /// 1 | 2 | 3 | 4 | 5 | 6 | 7 | 8 The specified channel.
        /// </param>
        /// <param name="scale"> [Numeric argument] 
        /// Min: 1.000E-06, Max: 4.000E+11, Type: Real, Format: NR3, Units: V/div or A/div 
        /// If :CHANnel<n>:PROBe:EXTernal:UNITs is VOLT, units must be specified as V/div. If :CHANnel<n>:PROBe:EXTernal:UNITs is AMPere, units must be specified as A/div. Valid values for SCALe depend on other settings: the specified channel s probe attenuation factor and its unit type (ex: Volts or Amps). 
        /// Default on MSO models is 100.0E-3 when no probe is detected. 
        /// Default on most DSO models is 1.000.
        /// </param>
        public virtual void Command(int CHANnel_n_, double scale) {
            // An int literal selects this overload. Negative channels pass through unchecked.
            object[] arguments = new object[] {
                    CHANnel_n_,
                    scale};
            this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Sets the vertical scale of the channel. The range of legal values depends on the current probe attenuation factor and vertical units (current amplifier sensitivity). To make your oscilloscope display a value as measured at the probe tip or at a current amplifier, the attenuation factor or vertical units must be set first.
        /// </summary>
        /// <param name="CHANnel_n_"> [Numeric argument] 
        /// 1 | 2 | 3 | 4 | 5 | 6 | 7 | 8 The specified channel.
        /// </param>
        /// <param name="scale"> [Numeric argument] 
        /// Min: 1.000E-06, Max: 4.000E+11, Type: Real, Format: NR3, Units: V/div or A/div 
        /// If :CHANnel<n>:PROBe:EXTernal:UNITs is VOLT, units must be specified as V/div. If :CHANnel<n>:PROBe:EXTernal:UNITs is AMPere, units must be specified as A/div. Valid values for SCALe depend on other settings: the specified channel s probe attenuation factor and its unit type (ex: Volts or Amps). 
        /// Default on MSO models is 100.0E-3 when no probe is detected. 
        /// Default on most DSO models is 1.000.
        /// </param>
        /// <param name="scaleUnits"> Unit for parameter scale.</param>
        public virtual void Command(int CHANnel_n_, double scale, string scaleUnits) {
            // This is the unit-carrying form with an int channel, and the same unit agreement
            // applies.
            object[] arguments = new object[] {
                    CHANnel_n_,
                    new Keysight.CommandExpert.DataModel.UnitaryValue(scale, scaleUnits)};
            this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Returns the vertical scale value of the specified channel.
        /// </summary>
        /// <param name="CHANnel_n_"> [Numeric argument] 
        /// 1 | 2 | 3 | 4 | 5 | 6 | 7 | 8 The specified channel.
        /// </param>
        /// <param name="scaleValue"> Min: 1.000E-06Max: 4.000E+11 The current vertical scale.</param>
        public virtual void Query(uint CHANnel_n_, out double scaleValue) {
            object[] arguments = new object[] {
                    CHANnel_n_};
            // Only the channel is sent. The per-division scale comes back in the first reply
            // element.
            object[] tempVar = this._behavior.Invoke(1, arguments);
            // The element must be a boxed double. Otherwise InvalidCastException is thrown, or
            // NullReferenceException for null.
            scaleValue = ((double)(tempVar[0]));
        }
        
        /// <summary>
        /// Returns the vertical scale value of the specified channel.
        /// </summary>
        /// <param name="CHANnel_n_"> [Numeric argument] 
        /// 1 | 2 | 3 | 4 | 5 | 6 | 7 | 8 The specified channel.
        /// </param>
        /// <param name="scaleValue"> Min: 1.000E-06Max: 4.000E+11 The current vertical scale.</param>
        public virtual void Query(int CHANnel_n_, out double scaleValue) {
            object[] arguments = new object[] {
                    CHANnel_n_};
            object[] tempVar = this._behavior.Invoke(1, arguments);
            // The unboxing rule is the same as in the uint overload.
            scaleValue = ((double)(tempVar[0]));
        }
    }
}
