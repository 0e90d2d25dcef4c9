/*
 * Wraps the root TIMebase node of the SCPI tree. The constructor looks up the node's behavior,
 * then builds one wrapper per TIMebase subcommand from the same source, and the properties hand
 * those wrappers out. The root node itself supports only a query, which returns the setup as a
 * string. The timeout property and the query both go through the looked-up behavior, so they need
 * that lookup to have succeeded.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TIMebase {
    
    
    /// <summary>
    /// Represents the SCPI command TIMebase
    /// </summary>
    public class TIMebaseClass {
        
        /// <summary>
        /// Holds the TIMebase node's resource cast to a behavior. It stays null when the lookup
        /// throws NullReferenceException, and then every member that uses it throws.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// The lookup's NullReferenceException is swallowed, so a missing node never stops
        /// construction. The child wrappers are still created below, and each does its own lookup
        /// with the same handling.
        /// </summary>
        internal TIMebaseClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TIMebase")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
            // Every child is built eagerly here, so the properties below never return null. The
            // WINDow child in turn builds its own three children.
            _SCALeField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TIMebase.SCALe.SCALeClass(rh);
            _RANGeField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TIMebase.RANGe.RANGeClass(rh);
            _POSitionField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TIMebase.POSition.POSitionClass(rh);
            _MODEField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TIMebase.MODE.MODEClass(rh);
            _REFerenceField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TIMebase.REFerence.REFerenceClass(rh);
            _VERNierField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TIMebase.VERNier.VERNierClass(rh);
            _WINDowField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TIMebase.WINDow.WINDowClass(rh);
        }
        
        /// <summary>
        /// Get/Set the timeout value for query execution stage
        /// </summary>
        public virtual int QueryTimeout {
            // Index 0 is used because this node has only a query syntax. In the child wrappers
            // that have both forms, index 0 is the command and index 1 is the query.
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            // Writes the Timeout of the same syntax description that the getter reads and that
            // Query invokes.
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }

        /// <summary>
        /// Assigned only in the constructor; the property returns the same wrapper on every read.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TIMebase.SCALe.SCALeClass _SCALeField;
        
        /// <summary>
        /// Accesses the SCALe subsystem
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TIMebase.SCALe.SCALeClass SCALe {
            get {
                return this._SCALeField;
            }
        }

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TIMebase.RANGe.RANGeClass _RANGeField;
        
        /// <summary>
        /// Accesses the RANGe subsystem
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TIMebase.RANGe.RANGeClass RANGe {
            get {
                return this._RANGeField;
            }
        }

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TIMebase.POSition.POSitionClass _POSitionField;
        
        /// <summary>
        /// Accesses the POSition subsystem
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TIMebase.POSition.POSitionClass POSition {
            get {
                return this._POSitionField;
            }
        }

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TIMebase.MODE.MODEClass _MODEField;
        
        /// <summary>
        /// Accesses the MODE subsystem
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TIMebase.MODE.MODEClass MODE {
            get {
                return this._MODEField;
            }
        }

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TIMebase.REFerence.REFerenceClass _REFerenceField;
        
        /// <summary>
        /// Accesses the REFerence subsystem
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TIMebase.REFerence.REFerenceClass REFerence {
            get {
                return this._REFerenceField;
            }
        }

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TIMebase.VERNier.VERNierClass _VERNierField;
        
        /// <summary>
        /// Accesses the VERNier subsystem
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TIMebase.VERNier.VERNierClass VERNier {
            get {
                return this._VERNierField;
            }
        }

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TIMebase.WINDow.WINDowClass _WINDowField;
        
        /// <summary>
        /// Accesses the WINDow subsystem
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TIMebase.WINDow.WINDowClass WINDow {
            get {
                return this._WINDowField;
            }
        }
        
        /// <summary>
        /// implements the Query method which map the SCPI command TIMebase
        /// {Query signature: Query(out System.String setup)}
        /// </summary>
        public virtual void Query(out string setup) {
            // The query takes no arguments, so an empty array is passed.
            object[] _params = new object[0];
            // Invokes syntax 0, whose timeout QueryTimeout reads and writes; the reply comes back
            // as an object array.
            object[] _retvalues = this._behavior.Invoke(0, _params);
            // Only the first returned element is used, cast to string. Any other element type
            // would throw InvalidCastException.
            setup = ((string)(_retvalues[0]));
        }
    }
}
