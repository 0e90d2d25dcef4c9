namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.PROBe {
    
    /// <summary>
    /// Carries its own attenuation command and query and also owns the HEAD, ID, SKEW and STYPe
    /// child nodes.
    /// </summary>
    public class PROBeClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.PROBe.HEAD.HEADClass _HEADField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.PROBe.ID.IDClass _IDField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.PROBe.SKEW.SKEWClass _SKEWField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.PROBe.STYPe.STYPeClass _STYPeField;
        
        internal PROBeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // The try covers only this node's own lookup. The children below are built even when
            // that lookup left _behavior null.
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("CHANnel:PROBe")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
            // Each child does its own GetNode on the same source, so one missing node does not
            // stop the others from being found. A null rh, however, leaves every child's behavior
            // null.
            this._HEADField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.PROBe.HEAD.HEADClass(rh);
            this._IDField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.PROBe.ID.IDClass(rh);
            this._SKEWField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.PROBe.SKEW.SKEWClass(rh);
            this._STYPeField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.PROBe.STYPe.STYPeClass(rh);
        }
        
        /// <summary>
        /// One node can represent one or many SCPI commands. In the support package, command
        /// nodes are mapped to a class instance. This class instance is managed internally and
        /// it can give access to more than one SCPI command. Timeout is not stored in this class
        /// instance but in the behavior of actual node it deals with.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Index 0 is the attenuation command syntax.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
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
                // Index 1 is the attenuation query syntax.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Node sub-section.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.PROBe.HEAD.HEADClass HEAD {
            get {
                // Children are created once in the constructor. Every read returns the same
                // instance, so a timeout set through one reference is seen through any other.
                return this._HEADField;
            }
        }
        
        /// <summary>
        /// Node sub-section.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.PROBe.ID.IDClass ID {
            get {
                return this._IDField;
            }
        }
        
        /// <summary>
        /// Node sub-section.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.PROBe.SKEW.SKEWClass SKEW {
            get {
                return this._SKEWField;
            }
        }
        
        /// <summary>
        /// Node sub-section.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.PROBe.STYPe.STYPeClass STYPe {
            get {
                return this._STYPeField;
            }
        }
        
        /// <summary>
        /// Sets the attenuation factor for the probe connected to the specified channel. Your oscilloscope uses this value to scale the display so that it shows the true measurement results at the probe tip. If the attenuation factor changes, the range, offset, and limit test settings for that channel also change.
        /// </summary>
        /// <param name="CHANnel_n_"> [Numeric argument] 
        /// 1 | 2 | 3 | 4 | 5 | 6 | 7 | 8 The specified channel.
        /// </param>
        /// <param name="attenuation"> [Numeric argument] 
        /// Min: 1.000E-05, Max: 1.000E+07, Type: Real, Format: NR3 
        /// Units: probe factor (a unitless ratio), e.g. 1 (1:1 probe), 10 (10:1 probe), 100 (100:1 probe), etc. 
        /// The default value is 1.00 or 1:1. 
        /// 
        /// Units may also be specified as X u v W or A when using the SCPI command to set the attenuation factor.
        /// </param>
        public virtual void Command(uint CHANnel_n_, double attenuation) {
            // A bare ratio is sent with no unit, for example 10 for a 10:1 probe or 1 for 1:1.
            object[] arguments = new object[] {
                    CHANnel_n_,
                    attenuation};
            this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Sets the attenuation factor for the probe connected to the specified channel. Your oscilloscope uses this value to scale the display so that it shows the true measurement results at the probe tip. If the attenuation factor changes, the range, offset, and limit test settings for that channel also change.
        /// </summary>
        /// <param name="CHANnel_n_"> [Numeric argument] 
        /// 1 | 2 | 3 | 4 | 5 | 6 | 7 | 8 The specified channel.
        /// </param>
        /// <param name="attenuation"> [Numeric argument] 
        /// Min: 1.000E-05, Max: 1.000E+07, Type: Real, Format: NR3 
        /// Units: probe factor (a unitless ratio), e.g. 1 (1:1 probe), 10 (10:1 probe), 100 (100:1 probe), etc. 
        /// The default value is 1.00 or 1:1. 
        /// 
        /// Units may also be specified as X u v W or A when using the SCPI command to set the attenuation factor.
        /// </param>
        /// <param name="attenuationUnits"> Unit for parameter attenuation.</param>
        public virtual void Command(uint CHANnel_n_, double attenuation, string attenuationUnits) {
            // The unit string travels with the value inside one UnitaryValue argument.
            object[] arguments = new object[] {
                    CHANnel_n_,
                    new Keysight.CommandExpert.DataModel.UnitaryValue(attenuation, attenuationUnits)};
            this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Sets the attenuation factor for the probe connected to the specified channel. Your oscilloscope uses this value to scale the display so that it shows the true measurement results at the probe tip. If the attenuation factor changes, the range, offset, and limit test settings for that channel also change.
        /// </summary>
        /// <param name="CHANnel_n_"> [Numeric argument] 
        /// 1 | 2 | 3 | 4 | 5 | 6 | 7 | 8 The specified channel.
        /// </param>
        /// <param name="attenuation"> [Numeric argument] 
        /// Min: 1.000E-05, Max: 1.000E+07, Type: Real, Format: NR3 
        /// Units: probe factor (a unitless ratio), e.g. 1 (1:1 probe), 10 (10:1 probe), 100 (100:1 probe), etc. 
        /// The default value is 1.00 or 1:1. 
        /// 
        /// Units may also be specified as X u v W or A when using the SCPI command to set the attenuation factor.
        /// </param>
        public virtual void Command(uint CHANnel_n_, string attenuation) {
            // The attenuation text is forwarded unparsed, so "10" and a value with a unit suffix
            // both reach the behavior as strings.
            object[] arguments = new object[] {
                    CHANnel_n_,
                    attenuation};
            this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Sets the attenuation factor for the probe connected to the specified channel. Your oscilloscope uses this value to scale the display so that it shows the true measurement results at the probe tip. If the attenuation factor changes, the range, offset, and limit test settings for that channel also change.
        /// </summary>
        /// <param name="CHANnel_n_"> [Numeric argument] 
        /// 1 | 2 | 3 | 4 | 5 | 6 | 7 | 8 The specified channel.
        /// </param>
        /// <param name="attenuation"> [Numeric argument] 
        /// Min: 1.000E-05, Max: 1.000E+07, Type: Real, Format: NR3 
        /// Units: probe factor (a unitless ratio), e.g. 1 (1:1 probe), 10 (10:1 probe), 100 (100:1 probe), etc. 
        /// The default value is 1.00 or 1:1. 
        /// 
        /// Units may also be specified as X u v W or A when using the SCPI command to set the attenuation factor.
        /// </param>
        public virtual void Command(int CHANnel_n_, double attenuation) {
            // An int literal such as 1 selects this overload rather than the uint one. Negative
            // channels pass through unchecked.
            object[] arguments = new object[] {
                    CHANnel_n_,
                    attenuation};
            this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Sets the attenuation factor for the probe connected to the specified channel. Your oscilloscope uses this value to scale the display so that it shows the true measurement results at the probe tip. If the attenuation factor changes, the range, offset, and limit test settings for that channel also change.
        /// </summary>
        /// <param name="CHANnel_n_"> [Numeric argument] 
        /// 1 | 2 | 3 | 4 | 5 | 6 | 7 | 8 The specified channel.
        /// </param>
        /// <param name="attenuation"> [Numeric argument] 
        /// Min: 1.000E-05, Max: 1.000E+07, Type: Real, Format: NR3 
        /// Units: probe factor (a unitless ratio), e.g. 1 (1:1 probe), 10 (10:1 probe), 100 (100:1 probe), etc. 
        /// The default value is 1.00 or 1:1. 
        /// 
        /// Units may also be specified as X u v W or A when using the SCPI command to set the attenuation factor.
        /// </param>
        /// <param name="attenuationUnits"> Unit for parameter attenuation.</param>
        public virtual void Command(int CHANnel_n_, double attenuation, string attenuationUnits) {
            object[] arguments = new object[] {
                    CHANnel_n_,
                    new Keysight.CommandExpert.DataModel.UnitaryValue(attenuation, attenuationUnits)};
            this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Sets the attenuation factor for the probe connected to the specified channel. Your oscilloscope uses this value to scale the display so that it shows the true measurement results at the probe tip. If the attenuation factor changes, the range, offset, and limit test settings for that channel also change.
        /// </summary>
        /// <param name="CHANnel_n_"> [Numeric argument] 
        /// 1 | 2 | 3 | 4 | 5 | 6 | 7 | 8 The specified channel.
        /// </param>
        /// <param name="attenuation"> [Numeric argument] 
        /// Min: 1.000E-05, Max: 1.000E+07, Type: Real, Format: NR3 
        /// Units: probe factor (a unitless ratio), e.g. 1 (1:1 probe), 10 (10:1 probe), 100 (100:1 probe), etc. 
        /// The default value is 1.00 or 1:1. 
        /// 
        /// Units may also be specified as X u v W or A when using the SCPI command to set the attenuation factor.
        /// </param>
        public virtual void Command(int CHANnel_n_, string attenuation) {
            // This is the string form with an int channel, and it is also forwarded unparsed.
            object[] arguments = new object[] {
                    CHANnel_n_,
                    attenuation};
            this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Returns the attenuation factor for the probe connected to the specified channel.
        /// </summary>
        /// <param name="CHANnel_n_"> [Numeric argument] 
        /// 1 | 2 | 3 | 4 | 5 | 6 | 7 | 8 The specified channel.
        /// </param>
        /// <param name="attenuation"> Min: 1.000E-05Max: 1.000E+07 The vertical scaling factor of the probe connected to the specified channel. The default value is 1.00 or 1:1.</param>
        public virtual void Query(uint CHANnel_n_, out double attenuation) {
            object[] arguments = new object[] {
                    CHANnel_n_};
            // Only the channel is sent. The ratio comes back in the first reply element.
            object[] tempVar = this._behavior.Invoke(1, arguments);
            // The element must be a boxed double. Any other boxed type throws
            // InvalidCastException, and null throws NullReferenceException.
            attenuation = ((double)(tempVar[0]));
        }
        
        /// <summary>
        /// Returns the attenuation factor for the probe connected to the specified channel.
        /// </summary>
        /// <param name="CHANnel_n_"> [Numeric argument] 
        /// 1 | 2 | 3 | 4 | 5 | 6 | 7 | 8 The specified channel.
        /// </param>
        /// <param name="attenuation"> Min: 1.000E-05Max: 1.000E+07 The vertical scaling factor of the probe connected to the specified channel. The default value is 1.00 or 1:1.</param>
        public virtual void Query(int CHANnel_n_, out double attenuation) {
            object[] arguments = new object[] {
                    CHANnel_n_};
            object[] tempVar = this._behavior.Invoke(1, arguments);
            // The unboxing rule is the same as in the uint overload.
            attenuation = ((double)(tempVar[0]));
        }
    }
}
