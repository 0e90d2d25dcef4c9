/*
 * Gives access to the edge-search settings through two wrappers, slope and source, each built from
 * the same source object and resolving its own node under SEARch:EDGE when it is constructed.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.EDGE {
    /// <summary>
    /// Clicking the Search Edge establish the Slope and the Source to be searched.
    /// </summary>
    public class EDGEClass {
        private SLOPe.SLOPeClass _SLOPeField;

        private SOURce.SOURceClass _SOURceField;

        /// <summary>
        /// Both children are created once here and never replaced, so each getter below returns the
        /// same instance every time.
        /// </summary>
        internal EDGEClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._SLOPeField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.EDGE.SLOPe.SLOPeClass(rh);
            this._SOURceField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.EDGE.SOURce.SOURceClass(rh);
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.EDGE.SLOPe.SLOPeClass SLOPe {
            get {
                return this._SLOPeField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.EDGE.SOURce.SOURceClass SOURce {
            get {
                return this._SOURceField;
            }
        }
    }
}
