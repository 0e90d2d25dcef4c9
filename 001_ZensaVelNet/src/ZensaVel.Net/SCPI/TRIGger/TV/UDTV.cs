/*
 * Groups the five settings under the TRIGger:TV:UDTV node into one object and exposes each as a
 * read-only property. It has no behavior of its own: it hands the same instrument source to every
 * child, and each child looks up its own node from it.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.TV.UDTV {
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.TV.UDTV.ENUMber;
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.TV.UDTV.HSYNc;
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.TV.UDTV.HTIMe;
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.TV.UDTV.PGTHan;
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.TV.UDTV.POLarity;
    
    
    public class UDTVClass {
        
        private ENUMberClass _ENUMberField;
        
        private HSYNcClass _HSYNcField;
        
        private HTIMeClass _HTIMeField;
        
        private PGTHanClass _PGTHanField;
        
        private POLarityClass _POLarityField;
        
        /// <summary>
        /// All five children are built here, in this order, whenever the group is built. A child
        /// whose node cannot be found is still created, and it fails only when one of its members
        /// is used.
        /// </summary>
        internal UDTVClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            _ENUMberField = new ENUMberClass(rh);
            _HSYNcField = new HSYNcClass(rh);
            _HTIMeField = new HTIMeClass(rh);
            _PGTHanField = new PGTHanClass(rh);
            _POLarityField = new POLarityClass(rh);
        }
        
        /// <summary>
        /// Returns the same child instance each time, so timeout changes made through it carry over
        /// to later calls.
        /// </summary>
        public virtual ENUMberClass ENUMber {
            get {
                return this._ENUMberField;
            }
        }
        
        public virtual HSYNcClass HSYNc {
            get {
                return this._HSYNcField;
            }
        }
        
        public virtual HTIMeClass HTIMe {
            get {
                return this._HTIMeField;
            }
        }
        
        public virtual PGTHanClass PGTHan {
            get {
                return this._PGTHanField;
            }
        }
        
        public virtual POLarityClass POLarity {
            get {
                return this._POLarityField;
            }
        }
    }
}
