namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.RUNT {
    using Keysight.CommandExpert;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Keysight.CommandExpert.DataModel;
    
    
    /// <summary>
    /// Grouping node only. It holds no behavior of its own, so unlike its children it has no
    /// Command, Query or timeouts.
    /// </summary>
    public class RUNTClass {
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.RUNT.POLarity.POLarityClass _POLarityField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.RUNT.QUALifier.QUALifierClass _QUALifierField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.RUNT.SOURce.SOURceClass _SOURceField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.RUNT.TIME.TIMEClass _TIMEField;
        
        /// <summary>
        /// Each child looks up its own node from rh. A missing node makes only that child unusable,
        /// not this object.
        /// </summary>
        internal RUNTClass(ISource rh) {
            this._POLarityField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.RUNT.POLarity.POLarityClass(rh);
            this._QUALifierField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.RUNT.QUALifier.QUALifierClass(rh);
            this._SOURceField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.RUNT.SOURce.SOURceClass(rh);
            this._TIMEField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.RUNT.TIME.TIMEClass(rh);
        }
        
        /// <summary>
        /// Sets the polarity for Runt triggers. The polarity is the opposite of the last edge of the pulse. LField Values: NEGative | POSitive | EITHER
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.RUNT.POLarity.POLarityClass POLarity {
            get {
                // Returns the instance built in the constructor, the same one on every call.
                return this._POLarityField;
            }
        }
        
        /// <summary>
        /// Determines how the oscilloscope qualifies a runt to cause a trigger. The runt is qualified by time in which the runt width must be either less than, greater than, or between the specified values. For a positive runt, the sign of the LESSthan, GREaterthan, and RANGe limits are reversed internally. LField Values: LESSthan | GREaterthan | RANGe
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.RUNT.QUALifier.QUALifierClass QUALifier {
            get {
                // Returns the RUNT qualifier built in the constructor, not the PATTern one.
                return this._QUALifierField;
            }
        }
        
        /// <summary>
        /// Specifies the trigger source for the Runt trigger.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.RUNT.SOURce.SOURceClass SOURce {
            get {
                // Returns the SOURce instance built in the constructor.
                return this._SOURceField;
            }
        }
        
        /// <summary>
        /// Sets the time criteria for the Pulse trigger. The time qualifier specifies a greater than or a less than time. LField Valid values: LESSthan | GREaterthan | RANGe
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.RUNT.TIME.TIMEClass TIME {
            get {
                // Returns the TIME instance built in the constructor.
                return this._TIMEField;
            }
        }
    }
}
