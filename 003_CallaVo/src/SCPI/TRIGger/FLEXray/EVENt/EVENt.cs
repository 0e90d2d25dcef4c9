namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.EVENt {
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.EVENt.AUToset;
    using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.EVENt.TYPE;

    /// <summary>
    /// Defines the behavior of the ":TRIGger:FLEXray:EVENt" SCPI node.
    /// Instances of this type are resolved by calling the ScpiNodeFactory.Resolve method.
    /// </summary>
    public class EVENtClass {

        /// <summary>
        /// Both children are created in the constructor and never replaced, so the properties
        /// always return the same instances.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.EVENt.AUToset.AUTosetClass _AUTosetField;

        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.EVENt.TYPE.TYPEClass _TYPEField;

        /// <summary>
        /// Initializes a new instance of the <see cref="EVENtClass"/> class. 
        /// </summary>
        /// <param name="rh">Reference to the root source.</param>
        internal EVENtClass(ISource rh) {
            // Each child resolves its own path from the same rh, and a failed lookup in one is
            // caught inside it and does not stop the other being built.
            _AUTosetField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.EVENt.AUToset.AUTosetClass(rh);
            _TYPEField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.EVENt.TYPE.TYPEClass(rh);
        }

        /// <summary>
        /// Defines the behavior of the ":TRIGger:FLEXray:EVENt:AUToset" SCPI node.
        /// Instances of this type are resolved by calling the ScpiNodeFactory.Resolve method. 
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.EVENt.AUToset.AUTosetClass AUToset {
            get {
                // Never null, since the field is assigned in the constructor.
                return _AUTosetField;
            }
        }

        /// <summary>
        /// Defines the behavior of the ":TRIGger:FLEXray:EVENt:TYPE" SCPI node.
        /// Instances of this type are resolved by calling the ScpiNodeFactory.Resolve method. 
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.EVENt.TYPE.TYPEClass TYPE {
            get {
                return _TYPEField;
            }
        }
    }
}
