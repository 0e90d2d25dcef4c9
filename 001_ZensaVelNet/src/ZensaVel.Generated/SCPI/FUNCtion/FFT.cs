/*
 * Groups four sub-command objects under FUNCtion:FFT and has no behavior of its own, so it offers
 * no Command, Query or timeout members. The constructor creates each child from the ISource it
 * receives, and the read-only properties return those same instances for the lifetime of the
 * object.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.FFT {
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi.Attributes;
    
    
    [CommandQueryCollectionAttribute("SCPI:FUNCtion:FFT")]
    public class FFTClass {
        
        /// <summary>
        /// Each field is assigned once in the constructor and never replaced.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.FFT.FREQuency.FREQuencyClass _FREQuencyField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.FFT.REFerence.REFerenceClass _REFerenceField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.FFT.RESolution.RESolutionClass _RESolutionField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.FFT.WINDow.WINDowClass _WINDowField;
        
        /// <summary>
        /// No lookup happens here, so nothing is caught. Any exception from a child constructor
        /// propagates to the caller, and no FFTClass is returned.
        /// </summary>
        internal FFTClass(ISource rh) {
            this._FREQuencyField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.FFT.FREQuency.FREQuencyClass(rh);
            this._REFerenceField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.FFT.REFerence.REFerenceClass(rh);
            this._RESolutionField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.FFT.RESolution.RESolutionClass(rh);
            this._WINDowField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.FFT.WINDow.WINDowClass(rh);
        }
        
        /// <summary>
        /// Each getter returns the field set in the constructor. None of them can be null once
        /// construction has completed, because every field is assigned with new.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.FFT.FREQuency.FREQuencyClass FREQuency {
            get {
                return this._FREQuencyField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.FFT.REFerence.REFerenceClass REFerence {
            get {
                return this._REFerenceField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.FFT.RESolution.RESolutionClass RESolution {
            get {
                return this._RESolutionField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.FFT.WINDow.WINDowClass WINDow {
            get {
                return this._WINDowField;
            }
        }
    }
}
