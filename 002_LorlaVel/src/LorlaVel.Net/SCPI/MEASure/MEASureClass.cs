/*
 * Forms the MEASure level of the SCPI command tree. The constructor resolves the "MEASure" node
 * for this object's own query, then eagerly builds one wrapper per subnode and passes the same
 * source rh to each, so every child resolves its own path. The read-only properties return those
 * same instances on every access, which lets a setting such as a child's timeout persist between
 * reads. This node has only a query syntax, at index 0, used by both QueryTimeout and Query. A
 * failed lookup of the MEASure node itself does not stop the children from being built.
 */
using System;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure {
    // If expanded it represents the scpi command tree.
    public class MEASureClass {
        /// <summary>
        /// Behavior of the MEASure node alone, used only by QueryTimeout and Query. It is null if
        /// the lookup in the constructor threw NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        /// <summary>
        /// One field per subnode, 41 in all. Each is assigned once in the constructor and never
        /// reassigned in this class, so the getters hand out the same instance for the lifetime of
        /// this object.
        /// </summary>
        private global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.ALL.ALLClass _ALLField;
        private global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.AREa.AREaClass _AREaField;
        private global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.CLEar.CLEarClass _CLEarField;
        private global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.DEFine.DEFineClass _DEFineField;
        private global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.DELay.DELayClass _DELayField;
        private global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.RESults.RESultsClass _RESultsField;
        private global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.SHOW.SHOWClass _SHOWField;
        private global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.SOURce.SOURceClass _SOURceField;
        private global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.STATistics.STATisticsClass _STATisticsField;
        private global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.TEDGe.TEDGeClass _TEDGeField;
        private global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.TVALue.TVALueClass _TVALueField;
        private global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.VAVerage.VAVerageClass _VAVerageField;
        private global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.VPP.VPPClass _VPPField;
        private global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.VRMS.VRMSClass _VRMSField;
        private global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.VTIMe.VTIMeClass _VTIMeField;
        private global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.WINDow.WINDowClass _WINDowField;
        private global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.PHASe.PHASeClass _PHASeField;
        private global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.VRATio.VRATioClass _VRATioField;
        private global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.BWIDth.BWIDthClass _BWIDthField;
        private global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.COUNter.COUNterClass _COUNterField;
        private global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.DUTYcycle.DUTYcycleClass _DUTYcycleField;
        private global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.FALLtime.FALLtimeClass _FALLtimeField;
        private global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.FREQuency.FREQuencyClass _FREQuencyField;
        private global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.NEDGes.NEDGesClass _NEDGesField;
        private global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.NPULses.NPULsesClass _NPULsesField;
        private global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.NWIDth.NWIDthClass _NWIDthField;
        private global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.OVERshoot.OVERshootClass _OVERshootField;
        private global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.PERiod.PERiodClass _PERiodField;
        private global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.PREShoot.PREShootClass _PREShootField;
        private global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.PEDGes.PEDGesClass _PEDGesField;
        private global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.PPULses.PPULsesClass _PPULsesField;
        private global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.PWIDth.PWIDthClass _PWIDthField;
        private global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.RISetime.RISetimeClass _RISetimeField;
        private global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.SDEViation.SDEViationClass _SDEViationField;
        private global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.VAMPlitude.VAMPlitudeClass _VAMPlitudeField;
        private global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.VBASe.VBASeClass _VBASeField;
        private global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.VMAX.VMAXClass _VMAXField;
        private global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.VMIN.VMINClass _VMINField;
        private global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.VTOP.VTOPClass _VTOPField;
        private global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.XMAX.XMAXClass _XMAXField;
        /// <summary>
        /// The fields are declared in the same order in which the constructor creates them and the
        /// properties expose them.
        /// </summary>
        private global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.XMIN.XMINClass _XMINField;
        
        /// <summary>
        /// Internal, so callers reach this level only through whatever owns the source within this
        /// assembly.
        /// </summary>
        internal MEASureClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // The try/catch covers only this lookup. A NullReferenceException here, from a null rh
            // or a null node, is absorbed and construction continues with the children.
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure")).Resource));
            }
            catch (NullReferenceException ) {
            }
             // ALLClass, AREaClass and CLEarClass each look up a path such as MEASure:ALL and
             // swallow their own NullReferenceException, so a null node leaves that child's
             // behavior null rather than failing here. Any other exception from a child
             // constructor, such as an InvalidCastException, propagates and aborts construction of
             // this object.
             this._ALLField = new global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.ALL.ALLClass(rh);
             this._AREaField = new global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.AREa.AREaClass(rh);
             this._CLEarField = new global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.CLEar.CLEarClass(rh);
             // From DEFine onward each child is built the same way, from the shared rh, in
             // declaration order.
             this._DEFineField = new global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.DEFine.DEFineClass(rh);
             this._DELayField = new global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.DELay.DELayClass(rh);
             this._RESultsField = new global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.RESults.RESultsClass(rh);
             this._SHOWField = new global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.SHOW.SHOWClass(rh);
             this._SOURceField = new global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.SOURce.SOURceClass(rh);
             this._STATisticsField = new global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.STATistics.STATisticsClass(rh);
             this._TEDGeField = new global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.TEDGe.TEDGeClass(rh);
             this._TVALueField = new global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.TVALue.TVALueClass(rh);
             this._VAVerageField = new global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.VAVerage.VAVerageClass(rh);
             this._VPPField = new global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.VPP.VPPClass(rh);
             this._VRMSField = new global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.VRMS.VRMSClass(rh);
             this._VTIMeField = new global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.VTIMe.VTIMeClass(rh);
             this._WINDowField = new global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.WINDow.WINDowClass(rh);
             // PHASe and VRATio sit between WINDow and BWIDth in the creation order, matching
             // their field declarations.
             this._PHASeField = new global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.PHASe.PHASeClass(rh);
             this._VRATioField = new global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.VRATio.VRATioClass(rh);
             this._BWIDthField = new global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.BWIDth.BWIDthClass(rh);
             this._COUNterField = new global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.COUNter.COUNterClass(rh);
             this._DUTYcycleField = new global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.DUTYcycle.DUTYcycleClass(rh);
             this._FALLtimeField = new global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.FALLtime.FALLtimeClass(rh);
             this._FREQuencyField = new global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.FREQuency.FREQuencyClass(rh);
             this._NEDGesField = new global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.NEDGes.NEDGesClass(rh);
             this._NPULsesField = new global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.NPULses.NPULsesClass(rh);
             this._NWIDthField = new global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.NWIDth.NWIDthClass(rh);
             this._OVERshootField = new global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.OVERshoot.OVERshootClass(rh);
             this._PERiodField = new global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.PERiod.PERiodClass(rh);
             this._PREShootField = new global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.PREShoot.PREShootClass(rh);
             this._PEDGesField = new global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.PEDGes.PEDGesClass(rh);
             this._PPULsesField = new global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.PPULses.PPULsesClass(rh);
             this._PWIDthField = new global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.PWIDth.PWIDthClass(rh);
             this._RISetimeField = new global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.RISetime.RISetimeClass(rh);
             this._SDEViationField = new global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.SDEViation.SDEViationClass(rh);
             this._VAMPlitudeField = new global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.VAMPlitude.VAMPlitudeClass(rh);
             this._VBASeField = new global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.VBASe.VBASeClass(rh);
             this._VMAXField = new global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.VMAX.VMAXClass(rh);
             this._VMINField = new global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.VMIN.VMINClass(rh);
             this._VTOPField = new global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.VTOP.VTOPClass(rh);
             this._XMAXField = new global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.XMAX.XMAXClass(rh);
             // After this line every child field is non-null. Any child whose node lookup failed
             // exists but will throw when its own members are used.
             this._XMINField = new global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.XMIN.XMINClass(rh);
        }
        
        /// <summary>
        /// Index 0 is used here because this node's only syntax is its query. In AREaClass, by
        /// contrast, the query syntax is index 1 and index 0 is the command. Throws
        /// NullReferenceException if the constructor left _behavior null.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Returns the wrapper created in the constructor. Its Command sends MEASure:ALL's syntax 0
        /// with no arguments.
        /// </summary>
        public virtual global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.ALL.ALLClass ALL {
            get {
                return this._ALLField;
            }
        }
        
        /// <summary>
        /// AREaClass offers four Command and four Query overloads, which differ only in which of
        /// interval and source are typed as object so they can be omitted.
        /// </summary>
        public virtual global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.AREa.AREaClass AREa {
            get {
                return this._AREaField;
            }
        }
        
        /// <summary>
        /// CLEarClass has a single Command with no arguments, on syntax 0.
        /// </summary>
        public virtual global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.CLEar.CLEarClass CLEar {
            get {
                return this._CLEarField;
            }
        }
        
        /// <summary>
        /// This getter and the ones after it follow the same rule: no lazy creation and no null
        /// check, just the field set in the constructor.
        /// </summary>
        public virtual global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.DEFine.DEFineClass DEFine {
            get {
                return this._DEFineField;
            }
        }
        
        public virtual global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.DELay.DELayClass DELay {
            get {
                return this._DELayField;
            }
        }
        
        /// <summary>
        /// Because the same object comes back each time, callers may hold the reference instead of
        /// re-reading the property.
        /// </summary>
        public virtual global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.RESults.RESultsClass RESults {
            get {
                return this._RESultsField;
            }
        }
        
        public virtual global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.SHOW.SHOWClass SHOW {
            get {
                return this._SHOWField;
            }
        }
        
        public virtual global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.SOURce.SOURceClass SOURce {
            get {
                return this._SOURceField;
            }
        }
        
        public virtual global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.STATistics.STATisticsClass STATistics {
            get {
                return this._STATisticsField;
            }
        }
        
        public virtual global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.TEDGe.TEDGeClass TEDGe {
            get {
                return this._TEDGeField;
            }
        }
        
        /// <summary>
        /// Being virtual, a subclass can return a different child here, but the constructor still
        /// builds the default instance.
        /// </summary>
        public virtual global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.TVALue.TVALueClass TVALue {
            get {
                return this._TVALueField;
            }
        }
        
        public virtual global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.VAVerage.VAVerageClass VAVerage {
            get {
                return this._VAVerageField;
            }
        }
        
        public virtual global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.VPP.VPPClass VPP {
            get {
                return this._VPPField;
            }
        }
        
        public virtual global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.VRMS.VRMSClass VRMS {
            get {
                return this._VRMSField;
            }
        }
        
        public virtual global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.VTIMe.VTIMeClass VTIMe {
            get {
                return this._VTIMeField;
            }
        }
        
        public virtual global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.WINDow.WINDowClass WINDow {
            get {
                return this._WINDowField;
            }
        }
        
        /// <summary>
        /// Returns the PHASe child created from rh in the constructor. It stays valid even if the
        /// MEASure node lookup failed.
        /// </summary>
        public virtual global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.PHASe.PHASeClass PHASe {
            get {
                return this._PHASeField;
            }
        }
        
        public virtual global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.VRATio.VRATioClass VRATio {
            get {
                return this._VRATioField;
            }
        }
        
        public virtual global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.BWIDth.BWIDthClass BWIDth {
            get {
                return this._BWIDthField;
            }
        }
        
        public virtual global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.COUNter.COUNterClass COUNter {
            get {
                return this._COUNterField;
            }
        }
        
        public virtual global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.DUTYcycle.DUTYcycleClass DUTYcycle {
            get {
                return this._DUTYcycleField;
            }
        }
        
        public virtual global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.FALLtime.FALLtimeClass FALLtime {
            get {
                return this._FALLtimeField;
            }
        }
        
        public virtual global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.FREQuency.FREQuencyClass FREQuency {
            get {
                return this._FREQuencyField;
            }
        }
        
        public virtual global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.NEDGes.NEDGesClass NEDGes {
            get {
                return this._NEDGesField;
            }
        }
        
        /// <summary>
        /// Two reads of NPULses yield the same object, so state set through one read is visible
        /// through the next.
        /// </summary>
        public virtual global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.NPULses.NPULsesClass NPULses {
            get {
                return this._NPULsesField;
            }
        }
        
        public virtual global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.NWIDth.NWIDthClass NWIDth {
            get {
                return this._NWIDthField;
            }
        }
        
        public virtual global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.OVERshoot.OVERshootClass OVERshoot {
            get {
                return this._OVERshootField;
            }
        }
        
        public virtual global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.PERiod.PERiodClass PERiod {
            get {
                return this._PERiodField;
            }
        }
        
        public virtual global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.PREShoot.PREShootClass PREShoot {
            get {
                return this._PREShootField;
            }
        }
        
        public virtual global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.PEDGes.PEDGesClass PEDGes {
            get {
                return this._PEDGesField;
            }
        }
        
        public virtual global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.PPULses.PPULsesClass PPULses {
            get {
                return this._PPULsesField;
            }
        }
        
        public virtual global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.PWIDth.PWIDthClass PWIDth {
            get {
                return this._PWIDthField;
            }
        }
        
        /// <summary>
        /// Returns the cached RISetime child. No lookup happens at access time, because the node
        /// was resolved during construction.
        /// </summary>
        public virtual global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.RISetime.RISetimeClass RISetime {
            get {
                return this._RISetimeField;
            }
        }
        
        public virtual global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.SDEViation.SDEViationClass SDEViation {
            get {
                return this._SDEViationField;
            }
        }
        
        public virtual global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.VAMPlitude.VAMPlitudeClass VAMPlitude {
            get {
                return this._VAMPlitudeField;
            }
        }
        
        public virtual global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.VBASe.VBASeClass VBASe {
            get {
                return this._VBASeField;
            }
        }
        
        public virtual global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.VMAX.VMAXClass VMAX {
            get {
                return this._VMAXField;
            }
        }
        
        public virtual global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.VMIN.VMINClass VMIN {
            get {
                return this._VMINField;
            }
        }
        
        public virtual global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.VTOP.VTOPClass VTOP {
            get {
                return this._VTOPField;
            }
        }
        
        public virtual global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.XMAX.XMAXClass XMAX {
            get {
                return this._XMAXField;
            }
        }
        
        /// <summary>
        /// XMIN is the last child built by the constructor and the last one exposed here.
        /// </summary>
        public virtual global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.XMIN.XMINClass XMIN {
            get {
                return this._XMINField;
            }
        }
        /// <returns>Returns "setup"[String]</returns>
        /// <summary>Returns the measurement setup. Note that this is a query-only command and cannot be sent as a command.</summary>
        public virtual void Query(out string setup) {
            object[] invokeParams = new object[0];
            // Index 0 is the node's only syntax, so QueryTimeout applies. An empty result array
            // would throw IndexOutOfRangeException on the next line.
            object[] result = this._behavior.Invoke(0, invokeParams);
            setup = ((string)(result[0]));
        }
    }
}
