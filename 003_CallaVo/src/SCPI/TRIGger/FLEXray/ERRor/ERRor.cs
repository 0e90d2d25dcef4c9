namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.ERRor {
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.ERRor.TYPE;

    /// <summary>
    /// Defines the behavior of the ":TRIGger:FLEXray:ERRor" SCPI node.
    /// Instances of this type are resolved by calling the ScpiNodeFactory.Resolve method.
    /// </summary>
    public class ERRorClass {

        /// <summary>
        /// The ERRor:TYPE child is built once in the constructor and never reassigned.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.ERRor.TYPE.TYPEClass _TYPEField;

        /// <summary>
        /// Initializes a new instance of the <see cref="ERRorClass"/> class. 
        /// </summary>
        /// <param name="rh">Reference to the root source.</param>
        internal ERRorClass(ISource rh) {
            // The same root source is passed down, and the child does its own lookup and catches
            // its own NullReferenceException.
            _TYPEField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.ERRor.TYPE.TYPEClass(rh);
        }

        /// <summary>
        /// Defines the behavior of the ":TRIGger:FLEXray:ERRor:TYPE" SCPI node.
        /// Instances of this type are resolved by calling the ScpiNodeFactory.Resolve method. 
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.ERRor.TYPE.TYPEClass TYPE {
            get {
                // Returns the same instance on every call.
                return _TYPEField;
            }
        }
    }
}
