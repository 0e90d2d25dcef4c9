/*
 * Groups the TRIGger:TV wrappers, LINE, MODE, POLarity, SOURce and STANdard, under one object that
 * holds no behavior of its own. The constructor passes the one source it receives to all five
 * children. Each child resolves its own node, and callers reach a setting by chaining through the
 * matching property. The property getters only return the stored instances and do no further work.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.TV {
    using Keysight.CommandExpert;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.DataModel;
    using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.TV.LINE;
    using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.TV.MODE;
    using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.TV.POLarity;
    using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.TV.SOURce;
    using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.TV.STANdard;
    
    
    public class TVClass {
        private LINE.LINEClass _LINEField;

        private MODE.MODEClass _MODEField;

        private POLarity.POLarityClass _POLarityField;

        private SOURce.SOURceClass _SOURceField;

        private STANdard.STANdardClass _STANdardField;

        /// <summary>
        /// The five children are built eagerly, in field order, from the same source. For LINE and
        /// MODE, a NullReferenceException during lookup is absorbed inside the child, so
        /// construction here finishes and the failure only appears when that child's members are
        /// used.
        /// </summary>
        internal TVClass(ISource rh) {
            this._LINEField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.TV.LINE.LINEClass(rh);
            this._MODEField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.TV.MODE.MODEClass(rh);
            this._POLarityField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.TV.POLarity.POLarityClass(rh);
            this._SOURceField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.TV.SOURce.SOURceClass(rh);
            this._STANdardField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.TV.STANdard.STANdardClass(rh);
        }

        /// <summary>
        /// Returns the LINEClass created in the constructor, the same instance on every call.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.TV.LINE.LINEClass LINE {
            get {
                return this._LINEField;
            }
        }

        /// <summary>
        /// Each access returns the single MODEClass created at construction.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.TV.MODE.MODEClass MODE {
            get {
                return this._MODEField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.TV.POLarity.POLarityClass POLarity {
            get {
                return this._POLarityField;
            }
        }

        /// <summary>
        /// This SOURce is the TRIGger:TV one and shares only its name with the SOURce types of the
        /// TRANsition and SHOLd groupings.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.TV.SOURce.SOURceClass SOURce {
            get {
                return this._SOURceField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.TV.STANdard.STANdardClass STANdard {
            get {
                return this._STANdardField;
            }
        }
    }
}
