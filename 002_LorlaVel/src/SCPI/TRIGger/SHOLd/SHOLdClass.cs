namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.SHOLd {
    using Keysight.CommandExpert;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Keysight.CommandExpert.DataModel;
    
    
    /// <summary>
    /// Grouping node only, with no behavior, Command, Query or timeouts of its own.
    /// </summary>
    public class SHOLdClass {
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.SHOLd.SLOPe.SLOPeClass _SLOPeField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.SHOLd.SOURce.SOURceClass _SOURceField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.SHOLd.TIME.TIMEClass _TIMEField;
        
        /// <summary>
        /// The three children are created once from the same rh, and each guards its own node
        /// lookup.
        /// </summary>
        internal SHOLdClass(ISource rh) {
            this._SLOPeField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.SHOLd.SLOPe.SLOPeClass(rh);
            this._SOURceField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.SHOLd.SOURce.SOURceClass(rh);
            this._TIMEField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.SHOLd.TIME.TIMEClass(rh);
        }
        
        /// <summary>
        /// Sets the edge slope for the setup and hold violation trigger. LField Valid values: POSitive | NEGative | EITHer
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.SHOLd.SLOPe.SLOPeClass SLOPe {
            get {
                // Returns the SLOPe instance built in the constructor, never a new one.
                return this._SLOPeField;
            }
        }
        
        /// <summary>
        /// Specifies the channel on which to search for setup and hold violations with respect to the monitored clock signal that is set by the :TRIGger:SHOLd:CSource.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.SHOLd.SOURce.SOURceClass SOURce {
            get {
                // Returns the SOURce instance built in the constructor. It is a separate type from
                // the RUNT SOURce class.
                return this._SOURceField;
            }
        }
        
        /// <summary>
        /// Sets the setup and hold times for the setup and hold violation trigger. There are two separate times, a setup time and a hold time that define a window around a clock transition of a selected polarity (either high or low) on a defined clock channel. If your signal makes a transition during this time, the oscilloscope triggers. LField Valid values: start stop
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.SHOLd.TIME.TIMEClass TIME {
            get {
                // Returns the TIME instance built in the constructor, the same object on every
                // call.
                return this._TIMEField;
            }
        }
    }
}
