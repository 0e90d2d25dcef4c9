namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.FRAMe {
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.FRAMe.CCBase;
    using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.FRAMe.CCRepetition;
    using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.FRAMe.ID;
    using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.FRAMe.TYPE;

    /// <summary>
    /// Defines the behavior of the ":TRIGger:FLEXray:FRAMe" SCPI node.
    /// Instances of this type are resolved by calling the ScpiNodeFactory.Resolve method.
    /// </summary>
    public class FRAMeClass {

        /// <summary>
        /// All four children are created in the constructor and never reassigned, so each property
        /// always returns the same instance.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.FRAMe.CCBase.CCBaseClass _CCBaseField;

        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.FRAMe.CCRepetition.CCRepetitionClass _CCRepetitionField;

        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.FRAMe.ID.IDClass _IDField;

        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.FRAMe.TYPE.TYPEClass _TYPEField;

        /// <summary>
        /// Initializes a new instance of the <see cref="FRAMeClass"/> class. 
        /// </summary>
        /// <param name="rh">Reference to the root source.</param>
        internal FRAMeClass(ISource rh) {
            // Each child looks up its own path with the same rh and catches its own
            // NullReferenceException, so one failed lookup does not prevent the others being
            // built.
            _CCBaseField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.FRAMe.CCBase.CCBaseClass(rh);
            _CCRepetitionField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.FRAMe.CCRepetition.CCRepetitionClass(rh);
            _IDField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.FRAMe.ID.IDClass(rh);
            _TYPEField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.FRAMe.TYPE.TYPEClass(rh);
        }

        /// <summary>
        /// Defines the behavior of the ":TRIGger:FLEXray:FRAMe:CCBase" SCPI node.
        /// Instances of this type are resolved by calling the ScpiNodeFactory.Resolve method. 
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.FRAMe.CCBase.CCBaseClass CCBase {
            get {
                // Never null, because the constructor assigns every field.
                return _CCBaseField;
            }
        }

        /// <summary>
        /// Defines the behavior of the ":TRIGger:FLEXray:FRAMe:CCRepetition" SCPI node.
        /// Instances of this type are resolved by calling the ScpiNodeFactory.Resolve method. 
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.FRAMe.CCRepetition.CCRepetitionClass CCRepetition {
            get {
                // Returns the same instance on every call.
                return _CCRepetitionField;
            }
        }

        /// <summary>
        /// Defines the behavior of the ":TRIGger:FLEXray:FRAMe:ID" SCPI node.
        /// Instances of this type are resolved by calling the ScpiNodeFactory.Resolve method. 
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.FRAMe.ID.IDClass ID {
            get {
                // Returns the same instance on every call.
                return _IDField;
            }
        }

        /// <summary>
        /// Defines the behavior of the ":TRIGger:FLEXray:FRAMe:TYPE" SCPI node.
        /// Instances of this type are resolved by calling the ScpiNodeFactory.Resolve method. 
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.FRAMe.TYPE.TYPEClass TYPE {
            get {
                // Returns the same instance on every call.
                return _TYPEField;
            }
        }
    }
}
