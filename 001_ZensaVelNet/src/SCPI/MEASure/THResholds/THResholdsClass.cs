using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi.Formatters;
using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.THResholds.ABSolute;
using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.THResholds.HYSTeresis;
using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.THResholds.METHod;
using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.THResholds.PERCent;
using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.THResholds.TOPBase;
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.THResholds {
    /// <summary>
    /// Class wrapper for SCPI commands.
    /// </summary>
    public class THResholdsClass {
        /// <summary>
        /// Instance field holding the referenced class.
        /// </summary>
        private ABSoluteClass  _ABSoluteField;
        /// <summary>
        /// Instance field holding the referenced class.
        /// </summary>
        private HYSTeresisClass  _HYSTeresisField;
        /// <summary>
        /// Instance field holding the referenced class.
        /// </summary>
        private METHodClass  _METHodField;
        /// <summary>
        /// Instance field holding the referenced class.
        /// </summary>
        private PERCentClass  _PERCentField;
        /// <summary>
        /// Instance field holding the referenced class.
        /// </summary>
        private TOPBaseClass  _TOPBaseField;
        /// <summary>.
        /// Initializes a new instance of the SCPI.MEASure.THResholds node.
        /// </summary>
        internal THResholdsClass(ISource rh) {
            // Each child looks up its own node from the same rh when it is built here. A child
            // whose lookup threw is still created, with a null behavior, so construction never
            // fails on a missing node.
            _ABSoluteField = new ABSoluteClass(rh);
            _HYSTeresisField = new HYSTeresisClass(rh);
            _METHodField = new METHodClass(rh);
            _PERCentField = new PERCentClass(rh);
            _TOPBaseField = new TOPBaseClass(rh);
        }
        /// <summary>
        /// Returns the firmware command set ABSolute.
        /// </summary>
        public virtual ABSoluteClass ABSolute {
            get {
                // Returns the instance built in the constructor. It is never replaced, so callers
                // always get the same object.
                return this._ABSoluteField;
            }
        }
        /// <summary>
        /// Returns the firmware command set HYSTeresis.
        /// </summary>
        public virtual HYSTeresisClass HYSTeresis {
            get {
                // The same instance on every call, as for the other children.
                return this._HYSTeresisField;
            }
        }
        /// <summary>
        /// Returns the firmware command set METHod.
        /// </summary>
        public virtual METHodClass METHod {
            get {
                return this._METHodField;
            }
        }
        /// <summary>
        /// Returns the firmware command set PERCent.
        /// </summary>
        public virtual PERCentClass PERCent {
            get {
                // The same instance on every call. Its settings apply when METHod is set to
                // PERCent.
                return this._PERCentField;
            }
        }
        /// <summary>
        /// Returns the firmware command set TOPBase.
        /// </summary>
        public virtual TOPBaseClass TOPBase {
            get {
                // TOPBase holds its own ABSolute and METHod children, separate from the ABSolute
                // and METHod at this level.
                return this._TOPBaseField;
            }
        }
    }
}
