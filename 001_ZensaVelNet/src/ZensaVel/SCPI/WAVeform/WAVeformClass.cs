/*
 * Represents the WAVeform level of the ZensaVel SCPI tree as a fixed set of 21 child nodes, one
 * per sub-command group. The internal constructor passes its ISource to every child constructor,
 * building them all before it returns, and keeps no reference to the source itself. Each child is
 * then reached through a get-only virtual property that returns the stored instance, so navigation
 * such as waveform.XORigin never touches the source and yields the same object each time.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform {
    /// <summary>
    /// Class to represent SCPI hierarchical structure for WAVeform
    /// </summary>
    public class WAVeformClass {
        
        /// <summary>
        /// Holds the DATA child; like the other 20 fields, it is private, written only by the
        /// constructor and read only by its matching property.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.DATA.DATAClass _DATAField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.FORMat.FORMatClass _FORMatField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.POINts.POINtsClass _POINtsField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.PREamble.PREambleClass _PREambleField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.SEGMented.SEGMentedClass _SEGMentedField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.SOURce.SOURceClass _SOURceField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.STReaming.STReamingClass _STReamingField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.TYPE.TYPEClass _TYPEField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.VIEW.VIEWClass _VIEWField;
        
        /// <summary>
        /// XDISplay begins a run of six X-prefixed children, mirrored by six Y-prefixed ones from
        /// YDISplay on; each has its own type, field and property, with nothing shared between an X
        /// member and its Y counterpart.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.XDISplay.XDISplayClass _XDISplayField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.XINCrement.XINCrementClass _XINCrementField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.XORigin.XORiginClass _XORiginField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.XRANge.XRANgeClass _XRANgeField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.XREFerence.XREFerenceClass _XREFerenceField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.XUNits.XUNitsClass _XUNitsField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.YDISplay.YDISplayClass _YDISplayField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.YINCrement.YINCrementClass _YINCrementField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.YORigin.YORiginClass _YORiginField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.YRANge.YRANgeClass _YRANgeField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.YREFerence.YREFerenceClass _YREFerenceField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.YUNits.YUNitsClass _YUNitsField;
        
        /// <summary>
        /// Builds the children in field order from the same rh. The calls run one after another, so
        /// if one child constructor throws, for example the fifth, SEGMentedClass, the four before
        /// it have been created, the sixteen after it never are, and the exception leaves this
        /// constructor so the caller gets no WAVeformClass. Nothing here checks rh; how a null
        /// source is handled is up to the child constructors.
        /// </summary>
        internal WAVeformClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._DATAField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.DATA.DATAClass(rh);
            this._FORMatField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.FORMat.FORMatClass(rh);
            this._POINtsField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.POINts.POINtsClass(rh);
            this._PREambleField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.PREamble.PREambleClass(rh);
            this._SEGMentedField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.SEGMented.SEGMentedClass(rh);
            // No child receives another child or any value computed here, only rh, so reordering
            // these lines would not change what any child is given; only the point at which an
            // exception stops construction would move.
            this._SOURceField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.SOURce.SOURceClass(rh);
            this._STReamingField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.STReaming.STReamingClass(rh);
            this._TYPEField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.TYPE.TYPEClass(rh);
            this._VIEWField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.VIEW.VIEWClass(rh);
            this._XDISplayField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.XDISplay.XDISplayClass(rh);
            this._XINCrementField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.XINCrement.XINCrementClass(rh);
            this._XORiginField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.XORigin.XORiginClass(rh);
            this._XRANgeField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.XRANge.XRANgeClass(rh);
            this._XREFerenceField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.XREFerence.XREFerenceClass(rh);
            this._XUNitsField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.XUNits.XUNitsClass(rh);
            this._YDISplayField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.YDISplay.YDISplayClass(rh);
            this._YINCrementField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.YINCrement.YINCrementClass(rh);
            this._YORiginField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.YORigin.YORiginClass(rh);
            this._YRANgeField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.YRANge.YRANgeClass(rh);
            this._YREFerenceField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.YREFerence.YREFerenceClass(rh);
            // After this last assignment every field holds an object, since new never yields null;
            // a child added later needs its own line here, or its reference-type field keeps its
            // default of null and its property returns null.
            this._YUNitsField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.YUNits.YUNitsClass(rh);
        }
        
        /// <summary>
        /// Every property here is get-only and virtual: callers cannot replace a child, and a
        /// derived class overriding one changes only what that getter returns, while the
        /// constructor still builds and stores the original.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.DATA.DATAClass DATA {
            get {
                return this._DATAField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.FORMat.FORMatClass FORMat {
            get {
                return this._FORMatField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.POINts.POINtsClass POINts {
            get {
                return this._POINtsField;
            }
        }
        
        /// <summary>
        /// PREamble, like DATA and POINts, is a plain accessor; this class requires no order
        /// between reads of these properties.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.PREamble.PREambleClass PREamble {
            get {
                return this._PREambleField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.SEGMented.SEGMentedClass SEGMented {
            get {
                return this._SEGMentedField;
            }
        }
        
        /// <summary>
        /// SOURce returns the same SOURceClass reference on every read, so any state held in that
        /// object is shared by all code that reaches it through this WAVeformClass.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.SOURce.SOURceClass SOURce {
            get {
                return this._SOURceField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.STReaming.STReamingClass STReaming {
            get {
                return this._STReamingField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.TYPE.TYPEClass TYPE {
            get {
                return this._TYPEField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.VIEW.VIEWClass VIEW {
            get {
                return this._VIEWField;
            }
        }
        
        /// <summary>
        /// Properties follow the fields' name order, so XDISplay through XUNits come after VIEW and
        /// before the Y run.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.XDISplay.XDISplayClass XDISplay {
            get {
                return this._XDISplayField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.XINCrement.XINCrementClass XINCrement {
            get {
                return this._XINCrementField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.XORigin.XORiginClass XORigin {
            get {
                return this._XORiginField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.XRANge.XRANgeClass XRANge {
            get {
                return this._XRANgeField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.XREFerence.XREFerenceClass XREFerence {
            get {
                return this._XREFerenceField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.XUNits.XUNitsClass XUNits {
            get {
                return this._XUNitsField;
            }
        }
        
        /// <summary>
        /// YDISplay opens the Y run of six properties, which ends with YUNits, the last member of
        /// this class.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.YDISplay.YDISplayClass YDISplay {
            get {
                return this._YDISplayField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.YINCrement.YINCrementClass YINCrement {
            get {
                return this._YINCrementField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.YORigin.YORiginClass YORigin {
            get {
                return this._YORiginField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.YRANge.YRANgeClass YRANge {
            get {
                return this._YRANgeField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.YREFerence.YREFerenceClass YREFerence {
            get {
                return this._YREFerenceField;
            }
        }
        
        /// <summary>
        /// Reading YUNits, or any property here, involves no lookup or allocation: it only returns
        /// the field set in the constructor.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.YUNits.YUNitsClass YUNits {
            get {
                return this._YUNitsField;
            }
        }
    }
}
