/*
 * Builds, in one pass, the fifty child nodes directly under MEASure, handing each the same
 * ISource, and exposes each through a read-only virtual property. The constructor is the only
 * place a child is created, so the object graph is fixed once construction returns. Nested
 * composites such as JITTerClass build their own children in turn, so constructing MEASureClass
 * also builds everything beneath it. Fields, constructor lines and properties all follow the same
 * alphabetical order of node names.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure {
    /// <summary>
    /// Class to represent SCPI hierarchical structure for MEASure
    /// </summary>
    public class MEASureClass {
        
        /// <summary>
        /// Each child field is assigned exactly once, in the constructor, and only read afterwards;
        /// this class never reassigns or clears any of them.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.AREA.AREAClass _AREAField;
        
        /// <summary>
        /// The class keeps no field for rh; anything a child needs from the source it must take in
        /// its own constructor, the only place it receives rh.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.BINTerval.BINTervalClass _BINTervalField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.BPERiod.BPERiodClass _BPERiodField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.BWIDth.BWIDthClass _BWIDthField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.CDRRate.CDRRateClass _CDRRateField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.CGRade.CGRadeClass _CGRadeField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.CLEar.CLEarClass _CLEarField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.CLOCk.CLOCkClass _CLOCkField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.CROSsing.CROSsingClass _CROSsingField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.CTCNwidth.CTCNwidthClass _CTCNwidthField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.CTCPwidth.CTCPwidthClass _CTCPwidthField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.EDGE.EDGEClass _EDGEField;
        
        /// <summary>
        /// FALLtimeClass forwards Command(source) to its behavior as Invoke(0, ...) and
        /// QuerySendValidOn to Invoke(2, ...), unboxing a double fall time and an int result state.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.FALLtime.FALLtimeClass _FALLtimeField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.FFT.FFTClass _FFTField;
        
        /// <summary>
        /// FREQuencyClass takes a source and a direction string for both calls and returns a double
        /// frequency and an int result state from its query.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.FREQuency.FREQuencyClass _FREQuencyField;
        
        /// <summary>
        /// The HISTogram namespace also holds leaf classes such as HITSClass, MEANClass and
        /// STDDevClass, each binding one MEASure:HISTogram path to a behavior in its own
        /// constructor.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.HISTogram.HISTogramClass _HISTogramField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.HOLDtime.HOLDtimeClass _HOLDtimeField;
        
        /// <summary>
        /// JITTerClass owns SPECtrum, STATistics and TRENd; SPECtrum owns VERTical and WINDow, and
        /// VERTical owns TYPE, so this field roots a subtree several levels deep.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.JITTer.JITTerClass _JITTerField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.NAME.NAMEClass _NAMEField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.NCJitter.NCJitterClass _NCJitterField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.NPERiod.NPERiodClass _NPERiodField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.PBASe.PBASeClass _PBASeField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.PHASe.PHASeClass _PHASeField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.QUALifier.QUALifierClass _QUALifierField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.RESults.RESultsClass _RESultsField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.RISetime.RISetimeClass _RISetimeField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.RJDJ.RJDJClass _RJDJField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.SCRatch.SCRatchClass _SCRatchField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.SENDvalid.SENDvalidClass _SENDvalidField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.SETuptime.SETuptimeClass _SETuptimeField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.SLEWrate.SLEWrateClass _SLEWrateField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.SOURce.SOURceClass _SOURceField;
        
        /// <summary>
        /// Not the same type as JITTerClass.STATistics; the two STATisticsClass types live in
        /// different namespaces, MEASure.STATistics and MEASure.JITTer.STATistics.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.STATistics.STATisticsClass _STATisticsField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.TEDGe.TEDGeClass _TEDGeField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.THResholds.THResholdsClass _THResholdsField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.TIEClock2.TIEClock2Class _TIEClock2Field;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.TIEData.TIEDataClass _TIEDataField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.TIEFilter.TIEFilterClass _TIEFilterField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.TVOLt.TVOLtClass _TVOLtField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.UITouijitter.UITouijitterClass _UITouijitterField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.UNITinterval.UNITintervalClass _UNITintervalField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.VAVerage.VAVerageClass _VAVerageField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.VMAX.VMAXClass _VMAXField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.VMIN.VMINClass _VMINField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.VOVershoot.VOVershootClass _VOVershootField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.VPP.VPPClass _VPPField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.VPReshoot.VPReshootClass _VPReshootField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.VRMS.VRMSClass _VRMSField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.VTIMe.VTIMeClass _VTIMeField;
        
        /// <summary>
        /// Distinct from the WINDowClass under MEASure.JITTer.SPECtrum; the full namespace path on
        /// each reference tells the two apart.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.WINDow.WINDowClass _WINDowField;
        
        /// <summary>
        /// Creates every child eagerly, in field order, each from the same rh; if any child
        /// constructor throws, construction stops there, later children are never made and no
        /// MEASureClass reaches the caller.
        /// </summary>
        internal MEASureClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // Adding a node needs a field, a line here and a property; leaving out this line would
            // make the matching property return null, since fields start null.
            this._AREAField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.AREA.AREAClass(rh);
            // Each child gets rh unchanged and no path; leaf classes such as FALLtimeClass supply
            // their own HierarchyPath inside their constructors.
            this._BINTervalField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.BINTerval.BINTervalClass(rh);
            // Every one of the fifty children, and everything under them, is created here even if
            // the caller later touches only a single property.
            this._BPERiodField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.BPERiod.BPERiodClass(rh);
            this._BWIDthField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.BWIDth.BWIDthClass(rh);
            this._CDRRateField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.CDRRate.CDRRateClass(rh);
            this._CGRadeField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.CGRade.CGRadeClass(rh);
            this._CLEarField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.CLEar.CLEarClass(rh);
            this._CLOCkField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.CLOCk.CLOCkClass(rh);
            this._CROSsingField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.CROSsing.CROSsingClass(rh);
            this._CTCNwidthField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.CTCNwidth.CTCNwidthClass(rh);
            this._CTCPwidthField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.CTCPwidth.CTCPwidthClass(rh);
            this._EDGEField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.EDGE.EDGEClass(rh);
            // FALLtimeClass catches NullReferenceException from its own lookup, so this line
            // succeeds even when rh is null; the failure shows only later, when Command or
            // QuerySendValidOn calls Invoke on a null behavior.
            this._FALLtimeField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.FALLtime.FALLtimeClass(rh);
            this._FFTField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.FFT.FFTClass(rh);
            // Same deferral as FALLtime: a failed lookup surfaces on first use, and the query
            // unboxes QueryResult[0] as double and QueryResult[1] as int, so other boxed types
            // throw InvalidCastException.
            this._FREQuencyField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.FREQuency.FREQuencyClass(rh);
            this._HISTogramField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.HISTogram.HISTogramClass(rh);
            this._HOLDtimeField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.HOLDtime.HOLDtimeClass(rh);
            // Before NAME is made, this line runs the constructors of SPECtrum, VERTical, TYPE,
            // WINDow, STATistics and TRENd, in that order, all with this same rh.
            this._JITTerField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.JITTer.JITTerClass(rh);
            this._NAMEField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.NAME.NAMEClass(rh);
            this._NCJitterField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.NCJitter.NCJitterClass(rh);
            this._NPERiodField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.NPERiod.NPERiodClass(rh);
            this._PBASeField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.PBASe.PBASeClass(rh);
            this._PHASeField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.PHASe.PHASeClass(rh);
            this._QUALifierField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.QUALifier.QUALifierClass(rh);
            this._RESultsField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.RESults.RESultsClass(rh);
            this._RISetimeField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.RISetime.RISetimeClass(rh);
            this._RJDJField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.RJDJ.RJDJClass(rh);
            this._SCRatchField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.SCRatch.SCRatchClass(rh);
            this._SENDvalidField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.SENDvalid.SENDvalidClass(rh);
            this._SETuptimeField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.SETuptime.SETuptimeClass(rh);
            this._SLEWrateField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.SLEWrate.SLEWrateClass(rh);
            this._SOURceField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.SOURce.SOURceClass(rh);
            // Builds the MEASure-level statistics node; the JITTer subtree built a few lines
            // earlier holds its own separate instance of a different STATisticsClass type.
            this._STATisticsField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.STATistics.STATisticsClass(rh);
            this._TEDGeField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.TEDGe.TEDGeClass(rh);
            this._THResholdsField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.THResholds.THResholdsClass(rh);
            this._TIEClock2Field = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.TIEClock2.TIEClock2Class(rh);
            this._TIEDataField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.TIEData.TIEDataClass(rh);
            this._TIEFilterField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.TIEFilter.TIEFilterClass(rh);
            this._TVOLtField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.TVOLt.TVOLtClass(rh);
            this._UITouijitterField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.UITouijitter.UITouijitterClass(rh);
            this._UNITintervalField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.UNITinterval.UNITintervalClass(rh);
            this._VAVerageField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.VAVerage.VAVerageClass(rh);
            this._VMAXField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.VMAX.VMAXClass(rh);
            this._VMINField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.VMIN.VMINClass(rh);
            this._VOVershootField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.VOVershoot.VOVershootClass(rh);
            this._VPPField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.VPP.VPPClass(rh);
            this._VPReshootField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.VPReshoot.VPReshootClass(rh);
            this._VRMSField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.VRMS.VRMSClass(rh);
            this._VTIMeField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.VTIMe.VTIMeClass(rh);
            // WINDow is built last; after this line every property of the object returns a
            // non-null child, because new never yields null.
            this._WINDowField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.WINDow.WINDowClass(rh);
        }
        
        /// <summary>
        /// Getters only return the stored child, with no lookup or creation, so repeated calls give
        /// the same object and the same behavior inside it.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.AREA.AREAClass AREA {
            get {
                return this._AREAField;
            }
        }
        
        /// <summary>
        /// Being virtual, a getter can be overridden in a derived class; since the fields are
        /// private, an override would have to return an instance it holds itself.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.BINTerval.BINTervalClass BINTerval {
            get {
                return this._BINTervalField;
            }
        }
        
        /// <summary>
        /// No property has a setter, so callers cannot replace a child; only an overriding subclass
        /// can change what a getter returns.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.BPERiod.BPERiodClass BPERiod {
            get {
                return this._BPERiodField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.BWIDth.BWIDthClass BWIDth {
            get {
                return this._BWIDthField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.CDRRate.CDRRateClass CDRRate {
            get {
                return this._CDRRateField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.CGRade.CGRadeClass CGRade {
            get {
                return this._CGRadeField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.CLEar.CLEarClass CLEar {
            get {
                return this._CLEarField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.CLOCk.CLOCkClass CLOCk {
            get {
                return this._CLOCkField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.CROSsing.CROSsingClass CROSsing {
            get {
                return this._CROSsingField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.CTCNwidth.CTCNwidthClass CTCNwidth {
            get {
                return this._CTCNwidthField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.CTCPwidth.CTCPwidthClass CTCPwidth {
            get {
                return this._CTCPwidthField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.EDGE.EDGEClass EDGE {
            get {
                return this._EDGEField;
            }
        }
        
        /// <summary>
        /// Example: MEASure.FALLtime.Command(source) sends the fall-time command, and
        /// MEASure.FALLtime.QuerySendValidOn(source, out t, out state) returns the time and its
        /// result state.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.FALLtime.FALLtimeClass FALLtime {
            get {
                return this._FALLtimeField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.FFT.FFTClass FFT {
            get {
                return this._FFTField;
            }
        }
        
        /// <summary>
        /// Example: MEASure.FREQuency.Command(source, direction) for a rising or falling edge, or
        /// QuerySendValidOn(source, direction, out f, out state) to read the value back.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.FREQuency.FREQuencyClass FREQuency {
            get {
                return this._FREQuencyField;
            }
        }
        
        /// <summary>
        /// Returns the histogram node built in the constructor; no histogram lookup happens on this
        /// call.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.HISTogram.HISTogramClass HISTogram {
            get {
                return this._HISTogramField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.HOLDtime.HOLDtimeClass HOLDtime {
            get {
                return this._HOLDtimeField;
            }
        }
        
        /// <summary>
        /// A path such as MEASure.JITTer.SPECtrum.VERTical.TYPE walks only stored fields, since
        /// each level created its child up front.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.JITTer.JITTerClass JITTer {
            get {
                return this._JITTerField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.NAME.NAMEClass NAME {
            get {
                return this._NAMEField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.NCJitter.NCJitterClass NCJitter {
            get {
                return this._NCJitterField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.NPERiod.NPERiodClass NPERiod {
            get {
                return this._NPERiodField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.PBASe.PBASeClass PBASe {
            get {
                return this._PBASeField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.PHASe.PHASeClass PHASe {
            get {
                return this._PHASeField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.QUALifier.QUALifierClass QUALifier {
            get {
                return this._QUALifierField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.RESults.RESultsClass RESults {
            get {
                return this._RESultsField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.RISetime.RISetimeClass RISetime {
            get {
                return this._RISetimeField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.RJDJ.RJDJClass RJDJ {
            get {
                return this._RJDJField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.SCRatch.SCRatchClass SCRatch {
            get {
                return this._SCRatchField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.SENDvalid.SENDvalidClass SENDvalid {
            get {
                return this._SENDvalidField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.SETuptime.SETuptimeClass SETuptime {
            get {
                return this._SETuptimeField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.SLEWrate.SLEWrateClass SLEWrate {
            get {
                return this._SLEWrateField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.SOURce.SOURceClass SOURce {
            get {
                return this._SOURceField;
            }
        }
        
        /// <summary>
        /// Returns MEASure.STATistics.STATisticsClass, not the one under JITTer; both property
        /// chains end in a STATistics name, so check the full type when changing either.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.STATistics.STATisticsClass STATistics {
            get {
                return this._STATisticsField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.TEDGe.TEDGeClass TEDGe {
            get {
                return this._TEDGeField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.THResholds.THResholdsClass THResholds {
            get {
                return this._THResholdsField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.TIEClock2.TIEClock2Class TIEClock2 {
            get {
                return this._TIEClock2Field;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.TIEData.TIEDataClass TIEData {
            get {
                return this._TIEDataField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.TIEFilter.TIEFilterClass TIEFilter {
            get {
                return this._TIEFilterField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.TVOLt.TVOLtClass TVOLt {
            get {
                return this._TVOLtField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.UITouijitter.UITouijitterClass UITouijitter {
            get {
                return this._UITouijitterField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.UNITinterval.UNITintervalClass UNITinterval {
            get {
                return this._UNITintervalField;
            }
        }
        
        /// <summary>
        /// Like every getter here, this does no work beyond returning a field; work on a behavior
        /// starts only when a method on the returned child calls Invoke, as FALLtimeClass.Command
        /// does.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.VAVerage.VAVerageClass VAVerage {
            get {
                return this._VAVerageField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.VMAX.VMAXClass VMAX {
            get {
                return this._VMAXField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.VMIN.VMINClass VMIN {
            get {
                return this._VMINField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.VOVershoot.VOVershootClass VOVershoot {
            get {
                return this._VOVershootField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.VPP.VPPClass VPP {
            get {
                return this._VPPField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.VPReshoot.VPReshootClass VPReshoot {
            get {
                return this._VPReshootField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.VRMS.VRMSClass VRMS {
            get {
                return this._VRMSField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.VTIMe.VTIMeClass VTIMe {
            get {
                return this._VTIMeField;
            }
        }
        
        /// <summary>
        /// Returns the MEASure-level WINDow node; MEASure.JITTer.SPECtrum.WINDow is a separate
        /// object of a separate type.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.WINDow.WINDowClass WINDow {
            get {
                return this._WINDowField;
            }
        }
    }
}
