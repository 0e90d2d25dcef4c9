using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi.Formatters;
using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.THResholds.TOPBase.ABSolute;
using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.THResholds.TOPBase.METHod;
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.THResholds.TOPBase {
    /// <summary>
    /// Class wrapper for SCPI commands.
    /// </summary>
    public class TOPBaseClass {
        /// <summary>
        /// Instance field holding the referenced class.
        /// </summary>
        private ABSoluteClass  _ABSoluteField;
        /// <summary>
        /// Instance field holding the referenced class.
        /// </summary>
        private METHodClass  _METHodField;
        /// <summary>.
        /// Initializes a new instance of the SCPI.MEASure.THResholds.TOPBase node.
        /// </summary>
        internal TOPBaseClass(ISource rh) {
            // Both children resolve their own nodes from rh right away. A failed lookup leaves
            // that child with a null behavior rather than stopping construction.
            _ABSoluteField = new ABSoluteClass(rh);
            _METHodField = new METHodClass(rh);
        }
        /// <summary>
        /// Returns the firmware command set ABSolute.
        /// </summary>
        public virtual ABSoluteClass ABSolute {
            get {
                // Always the instance built in the constructor.
                return this._ABSoluteField;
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
    }
}
