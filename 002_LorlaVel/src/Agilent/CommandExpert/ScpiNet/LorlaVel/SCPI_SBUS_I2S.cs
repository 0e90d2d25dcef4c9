/*
 * Groups the nodes under SBUS:I2S into one object: eight child wrappers, from ALIGnment to WSLow.
 * Each child is created once in the constructor from the same ISource and returned by a read-only
 * property. The class has no IBehavior, command, query or timeout of its own, so sending and
 * reading happen through the children.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.I2S {
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.I2S.ALIGnment;
    using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.I2S.BASE;
    using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.I2S.CLOCk;
    using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.I2S.RWIDth;
    using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.I2S.SOURce;
    using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.I2S.TRIGger;
    using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.I2S.TWIDth;
    using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.I2S.WSLow;
    
    
    public class I2SClass {
        
        private ALIGnmentClass _ALIGnmentField;

        private BASEClass _BASEField;

        private CLOCkClass _CLOCkField;

        private RWIDthClass _RWIDthField;

        private SOURceClass _SOURceField;

        private TRIGgerClass _TRIGgerField;

        private TWIDthClass _TWIDthField;

        private WSLowClass _WSLowField;

        /// <summary>
        /// No lookup happens here. The children are created one after another without a catch, so
        /// an exception that escapes any child constructor aborts building the whole group.
        /// </summary>
        internal I2SClass(ISource rh) {
            _ALIGnmentField = new ALIGnmentClass(rh);
            _BASEField = new BASEClass(rh);
            _CLOCkField = new CLOCkClass(rh);
            _RWIDthField = new RWIDthClass(rh);
            _SOURceField = new SOURceClass(rh);
            // This TRIGgerClass is not the CAN one shown earlier; the CAN namespace is not
            // imported here, while SBUS.I2S.TRIGger is.
            _TRIGgerField = new TRIGgerClass(rh);
            _TWIDthField = new TWIDthClass(rh);
            _WSLowField = new WSLowClass(rh);
        }
        public virtual ALIGnmentClass ALIGnment {
            get {
                return this._ALIGnmentField;
            }
        }
        public virtual BASEClass BASE
        {
            get {
                return this._BASEField;
            }
        }

        public virtual CLOCkClass CLOCk
        {
            get {
                return this._CLOCkField;
            }
        }

        public virtual RWIDthClass RWIDth
        {
            get {
                return this._RWIDthField;
            }
        }
        public virtual SOURceClass SOURce
        {
            get {
                return this._SOURceField;
            }
        }
        /// <summary>
        /// The same instance is returned on every read, so a timeout set through it is seen by
        /// every caller of this I2S object.
        /// </summary>
        public virtual TRIGgerClass TRIGger {
            get {
                return this._TRIGgerField;
            }
        }

        public virtual TWIDthClass TWIDth
        {
            get {
                return this._TWIDthField;
            }
        }
        public virtual WSLowClass WSLow {
            get {
                return this._WSLowField;
            }
        }
    }
}
