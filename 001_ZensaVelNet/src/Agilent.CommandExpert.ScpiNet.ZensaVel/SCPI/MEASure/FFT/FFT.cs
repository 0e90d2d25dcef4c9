/*
 * Groups the seven MEASure:FFT wrappers under one object. The constructor builds each child from
 * the same source in a fixed order, and read-only properties return those instances. Every child
 * catches NullReferenceException from its own node lookup, so a missing node leaves that child
 * constructed but unusable while the others are still built. The properties never create new
 * objects, so repeated reads return the same instance, and a timeout set through one read is seen
 * through the next.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.FFT {
    public class FFTClass {
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.FFT.FREQuency.FREQuencyClass _FREQuencyField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.FFT.PEAK1.PEAK1Class _PEAK1Field;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.FFT.PEAK2.PEAK2Class _PEAK2Field;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.FFT.THReshold.THResholdClass _THResholdField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.FFT.DFRequency.DFRequencyClass _DFRequencyField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.FFT.DMAGnitude.DMAGnitudeClass _DMAGnitudeField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.FFT.MAGNitude.MAGNitudeClass _MAGNitudeField;
        
        /// <summary>
        /// rh is not checked here. A null rh makes each child's GetNode call throw
        /// NullReferenceException, which each child catches, so construction succeeds and every
        /// child holds a null behavior.
        /// </summary>
        internal FFTClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // Children are built in field declaration order. An exception other than
            // NullReferenceException in any child constructor aborts this constructor, and no
            // FFTClass is returned.
            this._FREQuencyField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.FFT.FREQuency.FREQuencyClass(rh);
            this._PEAK1Field = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.FFT.PEAK1.PEAK1Class(rh);
            this._PEAK2Field = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.FFT.PEAK2.PEAK2Class(rh);
            this._THResholdField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.FFT.THReshold.THResholdClass(rh);
            this._DFRequencyField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.FFT.DFRequency.DFRequencyClass(rh);
            this._DMAGnitudeField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.FFT.DMAGnitude.DMAGnitudeClass(rh);
            this._MAGNitudeField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.FFT.MAGNitude.MAGNitudeClass(rh);
        }
        
        /// <summary>
        /// Returns the instance made in the constructor, with no lazy creation and no null check.
        /// The field is never reassigned.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.FFT.FREQuency.FREQuencyClass FREQuency {
            get {
                return this._FREQuencyField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.FFT.PEAK1.PEAK1Class PEAK1 {
            get {
                return this._PEAK1Field;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.FFT.PEAK2.PEAK2Class PEAK2 {
            get {
                return this._PEAK2Field;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.FFT.THReshold.THResholdClass THReshold {
            get {
                return this._THResholdField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.FFT.DFRequency.DFRequencyClass DFRequency {
            get {
                return this._DFRequencyField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.FFT.DMAGnitude.DMAGnitudeClass DMAGnitude {
            get {
                return this._DMAGnitudeField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.FFT.MAGNitude.MAGNitudeClass MAGNitude {
            get {
                return this._MAGNitudeField;
            }
        }
    }
}
