namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire {
    /// <summary>
    /// Set the data acquisition mode. ACQuire:MODE controls the following modes:
    /// - Normal
    /// - Averaged
    /// - Segmented
    /// - Single Acquisition
    /// - Continuous Acquisition.
    /// Use ACQuire:SEGMented:COUNt to set the maximum number of segments.
    /// 
    /// Use ACQuire:AVERage:COUNt to set the number of waveforms to acquire.
    /// </summary>
    public class ACQuireClass {
        
        /// <summary>
        /// Each field wraps one ACQuire subnode. All nine are created once in the constructor and
        /// never reassigned, so every property below always returns the same instance.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.AVERage.AVERageClass _AVERageField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.BANDwidth.BANDwidthClass _BANDwidthField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.COMPlete.COMPleteClass _COMPleteField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.COUNt.COUNtClass _COUNtField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.INTerpolate.INTerpolateClass _INTerpolateField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.MODE.MODEClass _MODEField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.POINts.POINtsClass _POINtsField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.SEGMented.SEGMentedClass _SEGMentedField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.SRATe.SRATeClass _SRATeField;
        
        /// <summary>
        /// Every child gets the same source. The AVERage, BANDwidth, COMPlete, COUNt, INTerpolate,
        /// MODE and POINts wrappers catch the NullReferenceException from a failed node lookup,
        /// even with a null rh. So construction completes, and the failure surfaces later when that
        /// child's Command, Query or timeout members touch its null behavior.
        /// </summary>
        internal ACQuireClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._AVERageField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.AVERage.AVERageClass(rh);
            this._BANDwidthField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.BANDwidth.BANDwidthClass(rh);
            this._COMPleteField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.COMPlete.COMPleteClass(rh);
            this._COUNtField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.COUNt.COUNtClass(rh);
            this._INTerpolateField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.INTerpolate.INTerpolateClass(rh);
            this._MODEField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.MODE.MODEClass(rh);
            this._POINtsField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.POINts.POINtsClass(rh);
            this._SEGMentedField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.SEGMented.SEGMentedClass(rh);
            this._SRATeField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.SRATe.SRATeClass(rh);
        }
        
        /// <summary>
        /// Query the acquisition count.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.AVERage.AVERageClass AVERage {
            // This is the ACQuire:AVERage on/off switch. Its count is reached through
            // AVERage.COUNt, a different node from the COUNt property below.
            get {
                return this._AVERageField;
            }
        }
        
        /// <summary>
        /// Set the oscilloscope bandwidth.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.BANDwidth.BANDwidthClass BANDwidth {
            get {
                return this._BANDwidthField;
            }
        }
        
        /// <summary>
        /// Set the percentage of time during which a valid input signal must be present before a waveform
        /// acquisition is complete.
        /// 
        /// Use ACQuire:COMPlete:STATe to enable the complete setting.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.COMPlete.COMPleteClass COMPlete {
            get {
                return this._COMPleteField;
            }
        }
        
        /// <summary>
        /// Set the number of waveforms that must be acquired before an average value is calculated and displayed.
        /// For same-array averaging, each acquisition is added into a sum at the same array location.
        /// For CENTER or EQUAI, each acquisition is added into a sum at locations determined by the trigger position.
        /// 
        /// Use ACQuire:AVERage to select averaging acquisition mode.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.COUNt.COUNtClass COUNt {
            // This is ACQuire:COUNt, not ACQuire:AVERage:COUNt. The two wrap separate nodes, and
            // their summaries give different ranges and query rules.
            get {
                return this._COUNtField;
            }
        }
        
        /// <summary>
        /// Control the interpolation of points between measured values.
        /// SINX -- configures the oscilloscope to use the Sin(x)/x interpolation method for curve fitting.
        /// LINear -- configures the oscilloscope to use the Linear interpolation method for curve fitting.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.INTerpolate.INTerpolateClass INTerpolate {
            get {
                return this._INTerpolateField;
            }
        }
        
        /// <summary>
        /// Set the acquisition type. This command controls which types of acquisition can be done:
        /// - Normal
        /// - Averaged
        /// - Segmented
        /// - Single Acquisition
        /// - Continuous Acquisition.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.MODE.MODEClass MODE {
            // The MODE wrapper takes the mode only as a string; it has no int or bool overload.
            get {
                return this._MODEField;
            }
        }
        
        /// <summary>
        /// Query the acquired memory depth.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.POINts.POINtsClass POINts {
            // POINts has no behavior of its own and only groups the ANALog, AUTO and DIGital
            // nodes.
            get {
                return this._POINtsField;
            }
        }
        
        /// <summary>
        /// Control segmented acquisition mode.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.SEGMented.SEGMentedClass SEGMented {
            // SEGMented also has no behavior of its own and only groups COUNt, INDex and TTAGs.
            get {
                return this._SEGMentedField;
            }
        }
        
        /// <summary>
        /// Query themeasured sample rate.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.SRATe.SRATeClass SRATe {
            get {
                return this._SRATeField;
            }
        }
    }
}
