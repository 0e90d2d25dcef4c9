namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.PROBe.SKEW {
    
    /// <summary>
    /// Wraps CHANnel:PROBe:SKEW. The command is at syntax index 0 and the query at index 1.
    /// </summary>
    public class SKEWClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal SKEWClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // Only NullReferenceException is swallowed. A missing node leaves _behavior null
                // until the first member use throws.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("CHANnel:PROBe:SKEW")).Resource));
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
                // Index 0 is the skew command syntax.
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
                // Index 1 is the skew query syntax.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Sets the skew factor for the probe that is connected to specified channel. If the skew factor changes, use your oscilloscope to make sure proper deskewing occurs for any channel-to-channel measurements. All four channels must be configured individually to the appropriate skew value before using the measurement system.
        /// </summary>
        /// <param name="CHANnel_n_"> [Numeric argument] 
        /// 1 | 2 | 3 | 4 This optional value selects which channel s skew factor to modify.
        /// </param>
        /// <param name="skewValue"> [Numeric argument] 
        /// Min: -1.000E-07, Max: 1.000E-07, Type: Real, Unit: s 
        /// This value sets the deskew value for the selected channel: default value is 0. Changes to your oscilloscopes hardware may alter the default value. If you cycle the power on your oscilloscope and then recall a setup, the skew factor values revert to the value they were at when the power was cycled if they are different.
        /// </param>
        public virtual void Command(uint CHANnel_n_, double skewValue) {
            // The value is in seconds. The documented limits of ±1.000E-07 s are ±100 ns, so 50 ns
            // is passed as 5E-08. Nothing here checks the limits.
            object[] arguments = new object[] {
                    CHANnel_n_,
                    skewValue};
            this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Sets the skew factor for the probe that is connected to specified channel. If the skew factor changes, use your oscilloscope to make sure proper deskewing occurs for any channel-to-channel measurements. All four channels must be configured individually to the appropriate skew value before using the measurement system.
        /// </summary>
        /// <param name="CHANnel_n_"> [Numeric argument] 
        /// 1 | 2 | 3 | 4 This optional value selects which channel s skew factor to modify.
        /// </param>
        /// <param name="skewValue"> [Numeric argument] 
        /// Min: -1.000E-07, Max: 1.000E-07, Type: Real, Unit: s 
        /// This value sets the deskew value for the selected channel: default value is 0. Changes to your oscilloscopes hardware may alter the default value. If you cycle the power on your oscilloscope and then recall a setup, the skew factor values revert to the value they were at when the power was cycled if they are different.
        /// </param>
        /// <param name="skewValueUnits"> Unit for parameter skewValue.</param>
        public virtual void Command(uint CHANnel_n_, double skewValue, string skewValueUnits) {
            // The number and its unit string go as one UnitaryValue, instead of a bare number in
            // seconds.
            object[] arguments = new object[] {
                    CHANnel_n_,
                    new Keysight.CommandExpert.DataModel.UnitaryValue(skewValue, skewValueUnits)};
            this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Sets the skew factor for the probe that is connected to specified channel. If the skew factor changes, use your oscilloscope to make sure proper deskewing occurs for any channel-to-channel measurements. All four channels must be configured individually to the appropriate skew value before using the measurement system.
        /// </summary>
        /// <param name="CHANnel_n_"> [Numeric argument] 
        /// 1 | 2 | 3 | 4 This optional value selects which channel s skew factor to modify.
        /// </param>
        /// <param name="skewValue"> [Numeric argument] 
        /// Min: -1.000E-07, Max: 1.000E-07, Type: Real, Unit: s 
        /// This value sets the deskew value for the selected channel: default value is 0. Changes to your oscilloscopes hardware may alter the default value. If you cycle the power on your oscilloscope and then recall a setup, the skew factor values revert to the value they were at when the power was cycled if they are different.
        /// </param>
        public virtual void Command(int CHANnel_n_, double skewValue) {
            // An int literal selects this overload. The channel is boxed as int.
            object[] arguments = new object[] {
                    CHANnel_n_,
                    skewValue};
            this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Sets the skew factor for the probe that is connected to specified channel. If the skew factor changes, use your oscilloscope to make sure proper deskewing occurs for any channel-to-channel measurements. All four channels must be configured individually to the appropriate skew value before using the measurement system.
        /// </summary>
        /// <param name="CHANnel_n_"> [Numeric argument] 
        /// 1 | 2 | 3 | 4 This optional value selects which channel s skew factor to modify.
        /// </param>
        /// <param name="skewValue"> [Numeric argument] 
        /// Min: -1.000E-07, Max: 1.000E-07, Type: Real, Unit: s 
        /// This value sets the deskew value for the selected channel: default value is 0. Changes to your oscilloscopes hardware may alter the default value. If you cycle the power on your oscilloscope and then recall a setup, the skew factor values revert to the value they were at when the power was cycled if they are different.
        /// </param>
        /// <param name="skewValueUnits"> Unit for parameter skewValue.</param>
        public virtual void Command(int CHANnel_n_, double skewValue, string skewValueUnits) {
            // This is the unit-carrying form with an int channel.
            object[] arguments = new object[] {
                    CHANnel_n_,
                    new Keysight.CommandExpert.DataModel.UnitaryValue(skewValue, skewValueUnits)};
            this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Request the skew factor of the probe that is connected to the stated channel.
        /// </summary>
        /// <param name="CHANnel_n_"> [Numeric argument] 
        /// 1 | 2 | 3 | 4 This optional value selects which channel s skew factor to modify.
        /// </param>
        /// <param name="skewValue"> Min: -1.000E-07Max: 1.000E-07 This value sets the deskew value for the selected channel.</param>
        public virtual void Query(uint CHANnel_n_, out double skewValue) {
            object[] arguments = new object[] {
                    CHANnel_n_};
            // Only the channel is sent. The skew in seconds comes back in the first reply element.
            object[] tempVar = this._behavior.Invoke(1, arguments);
            // The element must be a boxed double. Otherwise InvalidCastException is thrown, or
            // NullReferenceException for null.
            skewValue = ((double)(tempVar[0]));
        }
        
        /// <summary>
        /// Request the skew factor of the probe that is connected to the stated channel.
        /// </summary>
        /// <param name="CHANnel_n_"> [Numeric argument] 
        /// 1 | 2 | 3 | 4 This optional value selects which channel s skew factor to modify.
        /// </param>
        /// <param name="skewValue"> Min: -1.000E-07Max: 1.000E-07 This value sets the deskew value for the selected channel.</param>
        public virtual void Query(int CHANnel_n_, out double skewValue) {
            object[] arguments = new object[] {
                    CHANnel_n_};
            object[] tempVar = this._behavior.Invoke(1, arguments);
            // The unboxing rule is the same as in the uint overload.
            skewValue = ((double)(tempVar[0]));
        }
    }
}
