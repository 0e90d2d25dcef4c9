/*
 * Groups the channel-level SCPI nodes. The constructor resolves the "CHANnel" node for its own
 * query, then builds one child wrapper per sub-node, passing each the same source so every child
 * resolves its own path. The children are created once and held in private fields, and the
 * read-only properties return those same instances on every call. Callers therefore share the
 * child objects and whatever state they hold. The class itself only queries one string per channel
 * number and exposes the timeout of that query's syntax.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel {
    
    
    public class CHANnelClass {
        
        /// <summary>
        /// Behavior for the "CHANnel" node itself; it stays null if the constructor's lookup hit a
        /// null reference.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// There is one field per child node, each assigned once in the constructor and never
        /// reassigned in this class. The accessor properties below therefore return the instance
        /// built there.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.BWLimit.BWLimitClass _BWLimitField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.COUPling.COUPlingClass _COUPlingField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.DISPlay.DISPlayClass _DISPlayField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.IMPedance.IMPedanceClass _IMPedanceField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.INVert.INVertClass _INVertField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.LABel.LABelClass _LABelField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.OFFSet.OFFSetClass _OFFSetField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.PROBe.PROBeClass _PROBeField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.PROTection.PROTectionClass _PROTectionField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.RANGe.RANGeClass _RANGeField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.SCALe.SCALeClass _SCALeField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.UNITs.UNITsClass _UNITsField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.VERNier.VERNierClass _VERNierField;
        
        /// <summary>
        /// rh is shared by this node and all thirteen children. If rh itself is null, the
        /// NullReferenceException from rh.GetNode is swallowed here, and each child constructor
        /// receives the same null source.
        /// </summary>
        internal CHANnelClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("CHANnel")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
            // The children are built after the try/catch, so they are created whether or not this
            // node's own lookup succeeded.
            this._BWLimitField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.BWLimit.BWLimitClass(rh);
            this._COUPlingField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.COUPling.COUPlingClass(rh);
            this._DISPlayField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.DISPlay.DISPlayClass(rh);
            this._IMPedanceField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.IMPedance.IMPedanceClass(rh);
            this._INVertField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.INVert.INVertClass(rh);
            this._LABelField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.LABel.LABelClass(rh);
            this._OFFSetField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.OFFSet.OFFSetClass(rh);
            this._PROBeField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.PROBe.PROBeClass(rh);
            this._PROTectionField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.PROTection.PROTectionClass(rh);
            this._RANGeField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.RANGe.RANGeClass(rh);
            this._SCALeField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.SCALe.SCALeClass(rh);
            this._UNITsField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.UNITs.UNITsClass(rh);
            this._VERNierField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.VERNier.VERNierClass(rh);
        }
        
        /// <summary>
        /// Syntaxes[0] matches the 0 that both Query overloads pass to Invoke. There is no
        /// CommandTimeout because this class sends no command of its own.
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
        /// Returns the instance created in the constructor. Since the constructor assigns every
        /// child field unconditionally, this is not null on a constructed object.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.BWLimit.BWLimitClass BWLimit {
            get {
                return this._BWLimitField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.COUPling.COUPlingClass COUPling {
            get {
                return this._COUPlingField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.DISPlay.DISPlayClass DISPlay {
            get {
                return this._DISPlayField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.IMPedance.IMPedanceClass IMPedance {
            get {
                return this._IMPedanceField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.INVert.INVertClass INVert {
            get {
                return this._INVertField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.LABel.LABelClass LABel {
            get {
                return this._LABelField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.OFFSet.OFFSetClass OFFSet {
            get {
                return this._OFFSetField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.PROBe.PROBeClass PROBe {
            get {
                return this._PROBeField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.PROTection.PROTectionClass PROTection {
            get {
                return this._PROTectionField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.RANGe.RANGeClass RANGe {
            get {
                return this._RANGeField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.SCALe.SCALeClass SCALe {
            get {
                return this._SCALeField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.UNITs.UNITsClass UNITs {
            get {
                return this._UNITsField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.VERNier.VERNierClass VERNier {
            get {
                return this._VERNierField;
            }
        }
        
        /// <summary>
        /// The uint and int overloads build the same one-element array and differ only in the boxed
        /// channel type. The reply's first element is cast to string, so null passes through and
        /// any non-string throws InvalidCastException.
        /// </summary>
        public virtual void Query(uint CHANnel_n_, out string setup) {
            object[] paramValues = new object[] {
                    CHANnel_n_};
            object[] ret = this._behavior.Invoke(0, paramValues);
            setup = ((string)(ret[0]));
        }
        
        /// <summary>
        /// A literal channel such as 2 resolves to this overload because C# types the literal as
        /// int.
        /// </summary>
        public virtual void Query(int CHANnel_n_, out string setup) {
            object[] paramValues = new object[] {
                    CHANnel_n_};
            object[] ret = this._behavior.Invoke(0, paramValues);
            setup = ((string)(ret[0]));
        }
    }
}
