/*
 * Roots the WAVeform command group. It resolves the WAVeform node itself for a single query, and
 * it constructs seventeen child wrappers, one per sub-node, from the same resource handle. Callers
 * move through the read-only properties, which return the instances made in the constructor, and
 * then call Command or Query on the child. The node's own behavior is used only through syntax 0,
 * for both QueryTimeout and Query. The children are built after the parent's lookup whether or not
 * that lookup succeeded.
 */
using System;
using Keysight.CommandExpert.InstrumentAbstraction;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform {
    public class WAVeformClass {
        
        /// <summary>
        /// Behavior for the WAVeform node itself. It is null if the lookup throws
        /// NullReferenceException; QueryTimeout and Query then throw, while the child properties
        /// still return their instances.
        /// </summary>
        private IBehavior _behavior = null;
        
        /// <summary>
        /// Each child field is assigned once in the constructor and never replaced, so a reference
        /// taken from a property stays the one this object holds.
        /// </summary>
        private BYTeorder.BYTeorderClass _BYTeorderField;
        
        private COUNt.COUNtClass _COUNtField;
        
        private DATA.DATAClass _DATAField;
        
        private FORMat.FORMatClass _FORMatField;
        
        private POINts.POINtsClass _POINtsField;
        
        private PREamble.PREambleClass _PREambleField;
        
        private SEGMented.SEGMentedClass _SEGMentedField;
        
        private SOURce.SOURceClass _SOURceField;
        
        private TYPE.TYPEClass _TYPEField;
        
        private UNSigned.UNSignedClass _UNSignedField;
        
        private VIEW.VIEWClass _VIEWField;
        
        private XINCrement.XINCrementClass _XINCrementField;
        
        private XORigin.XORiginClass _XORiginField;
        
        private XREFerence.XREFerenceClass _XREFerenceField;
        
        private YINCrement.YINCrementClass _YINCrementField;
        
        private YORigin.YORiginClass _YORiginField;
        
        private YREFerence.YREFerenceClass _YREFerenceField;
        
        /// <summary>
        /// Constructor of WAVeformClass class
        /// </summary>
        /// <param name="rh">resource handle</param>
        internal WAVeformClass(ISource rh) {
            try {
                // A NullReferenceException from GetNode or from reading Resource leaves _behavior
                // null rather than aborting construction. A Resource that is not an IBehavior
                // still throws InvalidCastException out of the constructor.
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("WAVeform")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
            // Every child receives the same rh and resolves its own node path from it. Because the
            // parent's catch ends before this point, a failed parent lookup does not stop the
            // children from being built.
            this._BYTeorderField = new BYTeorder.BYTeorderClass(rh);
            this._COUNtField = new COUNt.COUNtClass(rh);
            this._DATAField = new DATA.DATAClass(rh);
            this._FORMatField = new FORMat.FORMatClass(rh);
            this._POINtsField = new POINts.POINtsClass(rh);
            this._PREambleField = new PREamble.PREambleClass(rh);
            this._SEGMentedField = new SEGMented.SEGMentedClass(rh);
            this._SOURceField = new SOURce.SOURceClass(rh);
            this._TYPEField = new TYPE.TYPEClass(rh);
            this._UNSignedField = new UNSigned.UNSignedClass(rh);
            this._VIEWField = new VIEW.VIEWClass(rh);
            this._XINCrementField = new XINCrement.XINCrementClass(rh);
            this._XORiginField = new XORigin.XORiginClass(rh);
            this._XREFerenceField = new XREFerence.XREFerenceClass(rh);
            this._YINCrementField = new YINCrement.YINCrementClass(rh);
            this._YORiginField = new YORigin.YORiginClass(rh);
            this._YREFerenceField = new YREFerence.YREFerenceClass(rh);
        }
        
        /// <summary>
        /// Query timeout in milliseconds
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Index 0, because this node is only invoked through its query syntax; for the
                // same reason there is no CommandTimeout here.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// BYTeorderClass interface
        /// </summary>
        public virtual BYTeorder.BYTeorderClass BYTeorder {
            get {
                // Returns the instance built in the constructor; it is never null once
                // construction has finished.
                return this._BYTeorderField;
            }
        }
        
        /// <summary>
        /// COUNtClass interface
        /// </summary>
        public virtual COUNt.COUNtClass COUNt {
            get {
                // Same instance on every read, built from the shared rh.
                return this._COUNtField;
            }
        }
        
        /// <summary>
        /// DATAClass interface
        /// </summary>
        public virtual DATA.DATAClass DATA {
            get {
                // Returns the constructor-built DATA wrapper unchanged.
                return this._DATAField;
            }
        }
        
        /// <summary>
        /// FORMatClass interface
        /// </summary>
        public virtual FORMat.FORMatClass FORMat {
            get {
                // Returns the constructor-built FORMat wrapper unchanged.
                return this._FORMatField;
            }
        }
        
        /// <summary>
        /// POINtsClass interface
        /// </summary>
        public virtual POINts.POINtsClass POINts {
            get {
                // Returns the constructor-built POINts wrapper unchanged.
                return this._POINtsField;
            }
        }
        
        /// <summary>
        /// PREambleClass interface
        /// </summary>
        public virtual PREamble.PREambleClass PREamble {
            get {
                // Returns the constructor-built PREamble wrapper unchanged.
                return this._PREambleField;
            }
        }
        
        /// <summary>
        /// SEGMentedClass interface
        /// </summary>
        public virtual SEGMented.SEGMentedClass SEGMented {
            get {
                // Returns the constructor-built SEGMented wrapper unchanged.
                return this._SEGMentedField;
            }
        }
        
        /// <summary>
        /// SOURceClass interface
        /// </summary>
        public virtual SOURce.SOURceClass SOURce {
            get {
                // Returns the constructor-built SOURce wrapper unchanged.
                return this._SOURceField;
            }
        }
        
        /// <summary>
        /// TYPEClass interface
        /// </summary>
        public virtual TYPE.TYPEClass TYPE {
            get {
                // Returns the constructor-built TYPE wrapper unchanged.
                return this._TYPEField;
            }
        }
        
        /// <summary>
        /// UNSignedClass interface
        /// </summary>
        public virtual UNSigned.UNSignedClass UNSigned {
            get {
                // Returns the constructor-built UNSigned wrapper unchanged.
                return this._UNSignedField;
            }
        }
        
        /// <summary>
        /// VIEWClass interface
        /// </summary>
        public virtual VIEW.VIEWClass VIEW {
            get {
                // Returns the constructor-built VIEW wrapper unchanged.
                return this._VIEWField;
            }
        }
        
        /// <summary>
        /// XINCrementClass interface
        /// </summary>
        public virtual XINCrement.XINCrementClass XINCrement {
            get {
                // Returns the constructor-built XINCrement wrapper unchanged.
                return this._XINCrementField;
            }
        }
        
        /// <summary>
        /// XORiginClass interface
        /// </summary>
        public virtual XORigin.XORiginClass XORigin {
            get {
                // Returns the constructor-built XORigin wrapper unchanged.
                return this._XORiginField;
            }
        }
        
        /// <summary>
        /// XREFerenceClass interface
        /// </summary>
        public virtual XREFerence.XREFerenceClass XREFerence {
            get {
                // Returns the constructor-built XREFerence wrapper unchanged.
                return this._XREFerenceField;
            }
        }
        
        /// <summary>
        /// YINCrementClass interface
        /// </summary>
        public virtual YINCrement.YINCrementClass YINCrement {
            get {
                // Returns the constructor-built YINCrement wrapper unchanged.
                return this._YINCrementField;
            }
        }
        
        /// <summary>
        /// YORiginClass interface
        /// </summary>
        public virtual YORigin.YORiginClass YORigin {
            get {
                // Returns the constructor-built YORigin wrapper unchanged.
                return this._YORiginField;
            }
        }
        
        /// <summary>
        /// YREFerenceClass interface
        /// </summary>
        public virtual YREFerence.YREFerenceClass YREFerence {
            get {
                // Returns the constructor-built YREFerence wrapper unchanged.
                return this._YREFerenceField;
            }
        }
        
        /// <summary>
        /// Query
        /// </summary>
        public virtual void Query(out string setUp) {
            object[] localParam = new object[] {
                    };
            // Invokes syntax 0 with no arguments, the same index QueryTimeout controls. Element 0
            // of the result must be a string, or the cast throws InvalidCastException; an empty
            // result throws IndexOutOfRangeException.
            object[] retval = this._behavior.Invoke(0, localParam);
            setUp = ((string)(retval[0]));
        }
    }
}
