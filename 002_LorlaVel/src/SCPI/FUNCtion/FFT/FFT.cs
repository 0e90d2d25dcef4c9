namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.FFT {
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Agilent.CommandExpert.ScpiNet.LorlaVel.Arguments;
    
    
    /// <summary>
    /// Fast Fourier transform (fft) with center (:CENTer) and span (:SPAN) frequency 
    /// and vertical units. To display an FFT waveform 
    /// - Display the waveform indicated in the Waveforms block diagram. 
    /// - Use the :FUNCtion:OPERation and :FUNCtion:SOURce commands to specify the 
    /// operation and the waveform source. 
    /// - Keep the source waveform on and use the :FUNCtion:FFT:CENTer and :FUNCtion:FFT:SPAN 
    /// commands to set the frequency parameters. 
    /// - Turn the FFT display on with the :FUNCtion:DISPlay command.
    /// </summary>
    public class FFTClass {
        
        /// <summary>
        /// Grouping class only. It resolves no node of its own, so it offers no timeouts, Command
        /// or Query.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.FFT.CENTer.CENTerClass _CENTerField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.FFT.SPAN.SPANClass _SPANField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.FFT.VTYPe.VTYPeClass _VTYPeField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.FFT.WINDow.WINDowClass _WINDowField;
        
        /// <summary>
        /// Every child is given the same source, so they share one connection. No lookup happens
        /// here, so nothing in this constructor is caught.
        /// </summary>
        internal FFTClass(ISource rh) {
            // CENTer resolves its node from its own full path, so it does not rely on this class
            // having a node.
            this._CENTerField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.FFT.CENTer.CENTerClass(rh);
            this._SPANField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.FFT.SPAN.SPANClass(rh);
            this._VTYPeField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.FFT.VTYPe.VTYPeClass(rh);
            this._WINDowField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.FFT.WINDow.WINDowClass(rh);
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.FFT.CENTer.CENTerClass CENTer {
            get {
                return this._CENTerField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.FFT.SPAN.SPANClass SPAN {
            get {
                return this._SPANField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.FFT.VTYPe.VTYPeClass VTYPe {
            get {
                return this._VTYPeField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.FFT.WINDow.WINDowClass WINDow {
            get {
                return this._WINDowField;
            }
        }
    }
}
