/*
 * Root of the TRIGger command tree: it builds one object for each of the 21 groups under TRIGger
 * and exposes them as read-only properties, so a call reads like
 * trigger.ADVanced.COMM.LEVel.Command(...). Every child receives the same ISource, the only state
 * this class passes down. Construction is eager and recursive: building this object builds
 * ADVanced, which builds COMM and its leaves, and each shown leaf resolves its node right then.
 * Nineteen children come from the ZensaVel namespace, and two, SWEep and TRANsition, from
 * LorlaVel.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger {
    /// <summary>
    /// Class to represent SCPI hierarchical structure for TRIGger
    /// </summary>
    public class TRIGgerClass {
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.ADVancedClass _ADVancedField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.AND.ANDClass _ANDField;
        
        /// <summary>
        /// TRIGger.COMM.COMMClass is a different class from the ADVanced.COMM one; both share the
        /// short name COMMClass, so only the full namespace tells them apart.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.COMM.COMMClass _COMMField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.DELay.DELayClass _DELayField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.EDGE.EDGEClass _EDGEField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.GLITch.GLITchClass _GLITchField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.HOLDoff.HOLDoffClass _HOLDoffField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.HYSTeresis.HYSTeresisClass _HYSTeresisField;
        
        /// <summary>
        /// This is TRIGger.LEVel's own type, distinct from the ADVanced.COMM.LEVel class that takes
        /// a string plus a level; the two are not interchangeable.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.LEVel.LEVelClass _LEVelField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.LTHReshold.LTHResholdClass _LTHResholdField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.MODE.MODEClass _MODEField;
        
        /// <summary>
        /// TRIGger.PATTern is a third PATTernClass, separate from both ADVanced.PATTern and
        /// ADVanced.COMM.PATTern.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.PATTern.PATTernClass _PATTernField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.PWIDth.PWIDthClass _PWIDthField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.RUNT.RUNTClass _RUNTField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.SHOLd.SHOLdClass _SHOLdField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.STATe.STATeClass _STATeField;
        
        /// <summary>
        /// This field and _TRANsitionField use types from the LorlaVel namespace, so the SWEep and
        /// TRANsition properties expose those types publicly; changing either namespace changes the
        /// public property type too.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.SWEep.SWEepClass _SWEepField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.TIMeout.TIMeoutClass _TIMeoutField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.TRANsition.TRANsitionClass _TRANsitionField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.TV.TVClass _TVField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.WINDow.WINDowClass _WINDowField;
        
        /// <summary>
        /// Builds all 21 children in declaration order with the same rh. ADVanced goes first, so
        /// its nested lookups run before any other child is created. An exception escaping any
        /// child constructor leaves this object unbuilt. Missing nodes in the shown leaves don't
        /// count, since their constructors swallow NullReferenceException. Internal access means
        /// only this assembly creates the root.
        /// </summary>
        internal TRIGgerClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._ADVancedField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.ADVancedClass(rh);
            this._ANDField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.AND.ANDClass(rh);
            this._COMMField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.COMM.COMMClass(rh);
            this._DELayField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.DELay.DELayClass(rh);
            this._EDGEField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.EDGE.EDGEClass(rh);
            this._GLITchField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.GLITch.GLITchClass(rh);
            this._HOLDoffField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.HOLDoff.HOLDoffClass(rh);
            this._HYSTeresisField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.HYSTeresis.HYSTeresisClass(rh);
            this._LEVelField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.LEVel.LEVelClass(rh);
            this._LTHResholdField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.LTHReshold.LTHResholdClass(rh);
            this._MODEField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.MODE.MODEClass(rh);
            this._PATTernField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.PATTern.PATTernClass(rh);
            this._PWIDthField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.PWIDth.PWIDthClass(rh);
            this._RUNTField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.RUNT.RUNTClass(rh);
            this._SHOLdField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.SHOLd.SHOLdClass(rh);
            this._STATeField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.STATe.STATeClass(rh);
            // SWEep and TRANsition get the same rh as the ZensaVel children, so classes from both
            // namespaces read from one source.
            this._SWEepField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.SWEep.SWEepClass(rh);
            this._TIMeoutField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.TIMeout.TIMeoutClass(rh);
            this._TRANsitionField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.TRANsition.TRANsitionClass(rh);
            this._TVField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.TV.TVClass(rh);
            this._WINDowField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.WINDow.WINDowClass(rh);
        }
        
        /// <summary>
        /// Getters return the instance made in the constructor. The private fields are set only
        /// there, so each property yields the same object for the life of this TRIGgerClass.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.ADVancedClass ADVanced {
            get {
                return this._ADVancedField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.AND.ANDClass AND {
            get {
                return this._ANDField;
            }
        }
        
        /// <summary>
        /// Exposes TRIGger.COMM, not the COMM under ADVanced; that one is reached as ADVanced.COMM.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.COMM.COMMClass COMM {
            get {
                return this._COMMField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.DELay.DELayClass DELay {
            get {
                return this._DELayField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.EDGE.EDGEClass EDGE {
            get {
                return this._EDGEField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.GLITch.GLITchClass GLITch {
            get {
                return this._GLITchField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.HOLDoff.HOLDoffClass HOLDoff {
            get {
                return this._HOLDoffField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.HYSTeresis.HYSTeresisClass HYSTeresis {
            get {
                return this._HYSTeresisField;
            }
        }
        
        /// <summary>
        /// Returns TRIGger.LEVel's object; the string-and-level setting lives at
        /// ADVanced.COMM.LEVel instead.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.LEVel.LEVelClass LEVel {
            get {
                return this._LEVelField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.LTHReshold.LTHResholdClass LTHReshold {
            get {
                return this._LTHResholdField;
            }
        }
        
        /// <summary>
        /// TRIGger.MODE, a separate type from ADVanced.MODE despite the shared short name.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.MODE.MODEClass MODE {
            get {
                return this._MODEField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.PATTern.PATTernClass PATTern {
            get {
                return this._PATTernField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.PWIDth.PWIDthClass PWIDth {
            get {
                return this._PWIDthField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.RUNT.RUNTClass RUNT {
            get {
                return this._RUNTField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.SHOLd.SHOLdClass SHOLd {
            get {
                return this._SHOLdField;
            }
        }
        
        /// <summary>
        /// TRIGger.STATe, separate from ADVanced.STATe of the same short class name.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.STATe.STATeClass STATe {
            get {
                return this._STATeField;
            }
        }
        
        /// <summary>
        /// The public type comes from LorlaVel, so callers compile against that namespace's
        /// SWEepClass.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.SWEep.SWEepClass SWEep {
            get {
                return this._SWEepField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.TIMeout.TIMeoutClass TIMeout {
            get {
                return this._TIMeoutField;
            }
        }
        
        /// <summary>
        /// Like SWEep, this returns a LorlaVel type.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.TRANsition.TRANsitionClass TRANsition {
            get {
                return this._TRANsitionField;
            }
        }
        
        /// <summary>
        /// TRIGger.TV is distinct from the TV reached through ADVanced.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.TV.TVClass TV {
            get {
                return this._TVField;
            }
        }
        
        /// <summary>
        /// Like every property here, it cannot return null once construction finishes, because each
        /// field is assigned from new and never cleared.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.WINDow.WINDowClass WINDow {
            get {
                return this._WINDowField;
            }
        }
    }
}
