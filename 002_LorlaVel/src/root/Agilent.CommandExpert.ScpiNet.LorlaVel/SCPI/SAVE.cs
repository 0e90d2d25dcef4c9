/*
 * Represents the SCPI SAVE subtree, holding both a behavior for the SAVE node itself and one child
 * wrapper per subpath. The constructor first resolves the SAVE node, then builds every child from
 * the same source in field order. The properties return those children, each created once, so
 * callers chain through them, as in SAVE.IMAGe.FORMat.Command(...). The SAVE node's own behavior
 * is reached only through a query and its timeout.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE {
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using System;
    using Agilent.CommandExpert;
    public class SAVEClass {
        
        /// <summary>
        /// Used only by QueryTimeout and Query below; the child wrappers are separate objects built
        /// from the same source.
        /// </summary>
        private IBehavior _behavior;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.FILename.FILenameClass _FILenameField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.IMAGe.IMAGeClass _IMAGeField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.LISTer.LISTerClass _LISTerField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.MASK.MASKClass _MASKField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.PWD.PWDClass _PWDField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.SETup.SETupClass _SETupField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.WAVeform.WAVeformClass _WAVeformField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.WMEMory.WMEMoryClass _WMEMoryField;
        
        internal SAVEClass(ISource rh) {
            try {
                // The children are created after this block whether or not the lookup threw. A
                // failed lookup therefore leaves _behavior null but still constructs all eight
                // children.
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("SAVE")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
            this._FILenameField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.FILename.FILenameClass(rh);
            this._IMAGeField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.IMAGe.IMAGeClass(rh);
            this._LISTerField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.LISTer.LISTerClass(rh);
            this._MASKField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.MASK.MASKClass(rh);
            this._PWDField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.PWD.PWDClass(rh);
            this._SETupField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.SETup.SETupClass(rh);
            this._WAVeformField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.WAVeform.WAVeformClass(rh);
            this._WMEMoryField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.WMEMory.WMEMoryClass(rh);
        }
        
        /// <summary>
        /// Unlike the leaf wrappers, index 0 here belongs to the query, since Query also invokes
        /// index 0.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.FILename.FILenameClass FILename {
            get {
                return this._FILenameField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.IMAGe.IMAGeClass IMAGe {
            get {
                return this._IMAGeField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.LISTer.LISTerClass LISTer {
            get {
                return this._LISTerField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.MASK.MASKClass MASK {
            get {
                return this._MASKField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.PWD.PWDClass PWD {
            get {
                return this._PWDField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.SETup.SETupClass SETup {
            get {
                return this._SETupField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.WAVeform.WAVeformClass WAVeform {
            get {
                return this._WAVeformField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.WMEMory.WMEMoryClass WMEMory {
            get {
                return this._WMEMoryField;
            }
        }
        
        /// <summary>
        /// Invokes syntax 0 with no arguments and casts the first returned item to string. A null
        /// item yields null, and a non-string item throws InvalidCastException.
        /// </summary>
        public virtual void Query(out string save) {
            object[] parameters = new object[0];
            object[] ret = this._behavior.Invoke(0, parameters);
            save = ((string)(ret[0]));
        }
    }
}
