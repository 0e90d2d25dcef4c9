/*
 * Forms the root of the search command tree: one object that owns a wrapper for each search area,
 * namely count, edge, glitch, mode, runt, serial, state and transition. Constructing it passes a
 * single source object down the tree, so the count wrapper and the edge and glitch subtrees have
 * all done their node lookups before this constructor returns.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch {
    /// <summary>
    /// Clicking the Search Mode to establish Search execution type, it will be shown in mode, count,
    ///    state, edge, serial pattern, transition, runt, and glitch with specified condition.
    /// </summary>
    public class SEARchClass {
        /// <summary>
        /// The edge and glitch leaf wrappers use syntax 0 for commands and 1 for queries, but COUNt
        /// only queries, so its QueryTimeout maps to syntax 0.
        /// </summary>
        private COUNt.COUNtClass _COUNtField;

        private EDGE.EDGEClass _EDGEField;

        private GLITch.GLITchClass _GLITchField;

        private MODE.MODEClass _MODEField;

        private RUNT.RUNTClass _RUNTField;

        private SERial.SERialClass _SERialField;

        private STATe.STATeClass _STATeField;

        private TRANsition.TRANsitionClass _TRANsitionField;

        /// <summary>
        /// Children are built in field order and kept for the object's lifetime; nothing reassigns
        /// them, so callers can hold on to a child reference.
        /// </summary>
        internal SEARchClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._COUNtField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.COUNt.COUNtClass(rh);
            this._EDGEField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.EDGE.EDGEClass(rh);
            this._GLITchField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.GLITch.GLITchClass(rh);
            this._MODEField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.MODE.MODEClass(rh);
            this._RUNTField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.RUNT.RUNTClass(rh);
            this._SERialField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.SERialClass(rh);
            this._STATeField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.STATe.STATeClass(rh);
            this._TRANsitionField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.TRANsition.TRANsitionClass(rh);
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.COUNt.COUNtClass COUNt {
            get {
                return this._COUNtField;
            }
        }

        /// <summary>
        /// EDGE and GLITch are further groups rather than leaves; their settings are reached
        /// through nested properties, for example SEARch.GLITch.RANGe.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.EDGE.EDGEClass EDGE {
            get {
                return this._EDGEField;
            }
        }

        /// <summary>
        /// Reading this property does no instrument I/O; only the leaf Command and Query calls
        /// invoke a node behavior.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.GLITch.GLITchClass GLITch {
            get {
                return this._GLITchField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.MODE.MODEClass MODE {
            get {
                return this._MODEField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.RUNT.RUNTClass RUNT {
            get {
                return this._RUNTField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.SERialClass SERial {
            get {
                return this._SERialField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.STATe.STATeClass STATe {
            get {
                return this._STATeField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.TRANsition.TRANsitionClass TRANsition {
            get {
                return this._TRANsitionField;
            }
        }
    }
}
