/*
 * Groups twenty-four child objects under one parent. Each child is built once from the same
 * instrument source and handed out through a read-only property. The parent itself never calls
 * Invoke and looks up no node; all work is done by the children. Every child is created in the
 * constructor and no field is assigned again, so each property returns the same instance on every
 * read, and whatever a child holds is seen by every caller that reads that property.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt {
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.AFIT;
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.ALIGn;
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.AMASk;
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.AUTO;
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.AVERage;
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.COUNt;
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.DELete;
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.ENABle;
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.FOLDing;
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.HAMPlitude;
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.IMPedance;
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.INVert;
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.LAMPlitude;
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.LOAD;
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.NREGions;
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.PROBe;
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.RUMode;
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.SCALe;
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.SOURce;
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.STARt;
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.STIMe;
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.TITLe;
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.TRIGger;
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.STOP;

    #pragma warning disable 1591
    
    public class MTEStClass {
        
        /// <summary>
        /// Each of these fields is set once in the constructor and never reassigned, so it keeps
        /// the same child for the parent's whole lifetime.
        /// </summary>
        private AFITClass _AFITField;
        
        private ALIGnClass _ALIGnField;
        
        private AMASkClass _AMASkField;
        
        private AUTOClass _AUTOField;
        
        private AVERageClass _AVERageField;
        
        private COUNtClass _COUNtField;
        
        private DELeteClass _DELeteField;
        
        private ENABleClass _ENABleField;
        
        private FOLDingClass _FOLDingField;
        
        private HAMPlitudeClass _HAMPlitudeField;
        
        private IMPedanceClass _IMPedanceField;
        
        private INVertClass _INVertField;
        
        private LAMPlitudeClass _LAMPlitudeField;
        
        private LOADClass _LOADField;
        
        private NREGionsClass _NREGionsField;
        
        private PROBeClass _PROBeField;
        
        private RUModeClass _RUModeField;
        
        private SCALeClass _SCALeField;
        
        private SOURceClass _SOURceField;
        
        private STARtClass _STARtField;
        
        private STIMeClass _STIMeField;
        
        private TITLeClass _TITLeField;
        
        private TRIGgerClass _TRIGgerField;
        
        private STOPClass _STOPField;
        
        /// <summary>
        /// The constructor is internal, so instances come only from code in the same assembly.
        /// Every child receives the same rh, and the children are built in field order, AFIT first
        /// and STOP last. There is no try/catch here, so an exception from any child constructor
        /// aborts the whole parent and the children listed after it are never built.
        /// </summary>
        internal MTEStClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // This first child is built before the others. If it throws, no other child is
            // created.
            _AFITField = new AFITClass(rh);
            _ALIGnField = new ALIGnClass(rh);
            _AMASkField = new AMASkClass(rh);
            _AUTOField = new AUTOClass(rh);
            _AVERageField = new AVERageClass(rh);
            _COUNtField = new COUNtClass(rh);
            _DELeteField = new DELeteClass(rh);
            _ENABleField = new ENABleClass(rh);
            _FOLDingField = new FOLDingClass(rh);
            _HAMPlitudeField = new HAMPlitudeClass(rh);
            _IMPedanceField = new IMPedanceClass(rh);
            _INVertField = new INVertClass(rh);
            _LAMPlitudeField = new LAMPlitudeClass(rh);
            _LOADField = new LOADClass(rh);
            _NREGionsField = new NREGionsClass(rh);
            _PROBeField = new PROBeClass(rh);
            _RUModeField = new RUModeClass(rh);
            _SCALeField = new SCALeClass(rh);
            _SOURceField = new SOURceClass(rh);
            _STARtField = new STARtClass(rh);
            _STIMeField = new STIMeClass(rh);
            _TITLeField = new TITLeClass(rh);
            _TRIGgerField = new TRIGgerClass(rh);
            // STOP is built last; once this line finishes, all twenty-four fields are non-null.
            _STOPField = new STOPClass(rh);
        }

        /// <summary>
        /// The getter returns the instance made in the constructor, not a new one, so a caller can
        /// keep the reference or read the property again and get the same object. Because new never
        /// yields null, this getter never returns null once construction has finished.
        /// </summary>
        public virtual AFITClass AFIT {
            get {
                return this._AFITField;
            }
        }
        
        public virtual ALIGnClass ALIGn {
            get {
                return this._ALIGnField;
            }
        }
        
        public virtual AMASkClass AMASk {
            get {
                return this._AMASkField;
            }
        }
        
        public virtual AUTOClass AUTO {
            get {
                return this._AUTOField;
            }
        }
        
        public virtual AVERageClass AVERage {
            get {
                return this._AVERageField;
            }
        }
        
        public virtual COUNtClass COUNt {
            get {
                return this._COUNtField;
            }
        }
        
        public virtual DELeteClass DELete {
            get {
                return this._DELeteField;
            }
        }
        
        public virtual ENABleClass ENABle {
            get {
                return this._ENABleField;
            }
        }
        
        public virtual FOLDingClass FOLDing {
            get {
                return this._FOLDingField;
            }
        }
        
        public virtual HAMPlitudeClass HAMPlitude {
            get {
                return this._HAMPlitudeField;
            }
        }
        
        public virtual IMPedanceClass IMPedance {
            get {
                return this._IMPedanceField;
            }
        }
        
        public virtual INVertClass INVert {
            get {
                return this._INVertField;
            }
        }
        
        public virtual LAMPlitudeClass LAMPlitude {
            get {
                return this._LAMPlitudeField;
            }
        }
        
        /// <summary>
        /// Like the others, this property is virtual, so a subclass can return a different child,
        /// and the field set in the constructor is then bypassed for callers that go through the
        /// property.
        /// </summary>
        public virtual LOADClass LOAD {
            get {
                return this._LOADField;
            }
        }
        
        public virtual NREGionsClass NREGions {
            get {
                return this._NREGionsField;
            }
        }
        
        public virtual PROBeClass PROBe {
            get {
                return this._PROBeField;
            }
        }
        
        public virtual RUModeClass RUMode {
            get {
                return this._RUModeField;
            }
        }
        
        public virtual SCALeClass SCALe {
            get {
                return this._SCALeField;
            }
        }
        
        public virtual SOURceClass SOURce {
            get {
                return this._SOURceField;
            }
        }
        
        public virtual STARtClass STARt {
            get {
                return this._STARtField;
            }
        }
        
        public virtual STIMeClass STIMe {
            get {
                return this._STIMeField;
            }
        }
        
        public virtual TITLeClass TITLe {
            get {
                return this._TITLeField;
            }
        }
        
        /// <summary>
        /// Reads of this property go straight to the field, so the child built from rh in the
        /// constructor is the one every caller shares.
        /// </summary>
        public virtual TRIGgerClass TRIGger {
            get {
                return this._TRIGgerField;
            }
        }
        
        /// <summary>
        /// The last property returns the last child built. Its position matters only for the order
        /// in which the child constructors run, not for how the property behaves.
        /// </summary>
        public virtual STOPClass STOP {
            get {
                return this._STOPField;
            }
        }
    }
}
