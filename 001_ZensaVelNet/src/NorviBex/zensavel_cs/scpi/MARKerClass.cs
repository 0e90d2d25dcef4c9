/*
 * Root of the MARKer command group. The constructor builds fifteen child wrappers from one source,
 * and each is exposed through a read-only property. CURSor and MODE are leaves that resolve their
 * own node paths, while MEASurement is itself a group holding one further leaf, so that path runs
 * MARKer.MEASurement.MEASurement. Every child lives as long as this object, so a timeout change
 * made on one child persists across later reads of the same property.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MARKer {
    
    public class MARKerClass {
        
        /// <summary>
        /// Each field holds the single instance of one child and is assigned only in the
        /// constructor.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MARKer.CURSor.CURSorClass _CURSorField;
        /// <summary>
        /// This is the group type, not the leaf with the same class name; the two differ only by
        /// namespace.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MARKer.MEASurement.MEASurementClass _MEASurementField;
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MARKer.MODE.MODEClass _MODEField;
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MARKer.TSTArt.TSTArtClass _TSTArtField;
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MARKer.TSTOp.TSTOpClass _TSTOpField;
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MARKer.VSTArt.VSTArtClass _VSTArtField;
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MARKer.VSTOp.VSTOpClass _VSTOpField;
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MARKer.X1Position.X1PositionClass _X1PositionField;
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MARKer.X1Y1source.X1Y1sourceClass _X1Y1sourceField;
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MARKer.X2Position.X2PositionClass _X2PositionField;
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MARKer.X2Y2source.X2Y2sourceClass _X2Y2sourceField;
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MARKer.XDELta.XDELtaClass _XDELtaField;
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MARKer.Y1Position.Y1PositionClass _Y1PositionField;
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MARKer.Y2Position.Y2PositionClass _Y2PositionField;
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MARKer.YDELta.YDELtaClass _YDELtaField;
        
        /// <summary>
        /// Children are constructed in field order from rh. If any child constructor throws, the
        /// exception escapes here and no MARKer object results.
        /// </summary>
        internal MARKerClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._CURSorField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MARKer.CURSor.CURSorClass(rh);
            // This builds the group, which in turn builds its leaf, so one call creates two
            // levels.
            this._MEASurementField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MARKer.MEASurement.MEASurementClass(rh);
            this._MODEField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MARKer.MODE.MODEClass(rh);
            this._TSTArtField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MARKer.TSTArt.TSTArtClass(rh);
            this._TSTOpField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MARKer.TSTOp.TSTOpClass(rh);
            this._VSTArtField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MARKer.VSTArt.VSTArtClass(rh);
            this._VSTOpField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MARKer.VSTOp.VSTOpClass(rh);
            this._X1PositionField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MARKer.X1Position.X1PositionClass(rh);
            this._X1Y1sourceField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MARKer.X1Y1source.X1Y1sourceClass(rh);
            this._X2PositionField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MARKer.X2Position.X2PositionClass(rh);
            this._X2Y2sourceField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MARKer.X2Y2source.X2Y2sourceClass(rh);
            this._XDELtaField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MARKer.XDELta.XDELtaClass(rh);
            this._Y1PositionField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MARKer.Y1Position.Y1PositionClass(rh);
            this._Y2PositionField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MARKer.Y2Position.Y2PositionClass(rh);
            this._YDELtaField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MARKer.YDELta.YDELtaClass(rh);
        }
        
        /// <summary>
        /// The getter returns the stored instance, so repeated reads give the same object and make
        /// no new lookup.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MARKer.CURSor.CURSorClass CURSor {
            get {
                return this._CURSorField;
            }
        }
        
        /// <summary>
        /// Returns the group; its own MEASurement property reaches the leaf that sends commands.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MARKer.MEASurement.MEASurementClass MEASurement {
            get {
                return this._MEASurementField;
            }
        }
        
        /// <summary>
        /// The same stored-instance pattern applies, so timeouts set through this MODE object stay
        /// in effect for later reads.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MARKer.MODE.MODEClass MODE {
            get {
                return this._MODEField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MARKer.TSTArt.TSTArtClass TSTArt {
            get {
                return this._TSTArtField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MARKer.TSTOp.TSTOpClass TSTOp {
            get {
                return this._TSTOpField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MARKer.VSTArt.VSTArtClass VSTArt {
            get {
                return this._VSTArtField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MARKer.VSTOp.VSTOpClass VSTOp {
            get {
                return this._VSTOpField;
            }
        }
        
        /// <summary>
        /// The position and source properties below are fixed children returned as stored, with no
        /// logic in this class that links them.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MARKer.X1Position.X1PositionClass X1Position {
            get {
                return this._X1PositionField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MARKer.X1Y1source.X1Y1sourceClass X1Y1source {
            get {
                return this._X1Y1sourceField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MARKer.X2Position.X2PositionClass X2Position {
            get {
                return this._X2PositionField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MARKer.X2Y2source.X2Y2sourceClass X2Y2source {
            get {
                return this._X2Y2sourceField;
            }
        }
        
        /// <summary>
        /// This class does not compute XDELta or YDELta from the position properties; each is
        /// simply another stored child.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MARKer.XDELta.XDELtaClass XDELta {
            get {
                return this._XDELtaField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MARKer.Y1Position.Y1PositionClass Y1Position {
            get {
                return this._Y1PositionField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MARKer.Y2Position.Y2PositionClass Y2Position {
            get {
                return this._Y2PositionField;
            }
        }
        
        /// <summary>
        /// This is the last of the fifteen properties. Adding a child here means adding a field, a
        /// constructor line and a getter like this one.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MARKer.YDELta.YDELtaClass YDELta {
            get {
                return this._YDELtaField;
            }
        }
    }
}
