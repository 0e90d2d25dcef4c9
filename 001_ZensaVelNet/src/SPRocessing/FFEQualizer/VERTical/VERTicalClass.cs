/*
 * Wraps the SCPI node at SPRocessing:FFEQualizer:VERTical and owns its OFFSet and RANGe child
 * nodes. The constructor looks up this node's behavior, then builds both children from the same
 * source; each child resolves its own node. Command sends a string through syntax 0 and Query
 * reads a string back through syntax 1. The child properties hand out the instances created in the
 * constructor, so settings made on them, such as timeouts, persist for this object's lifetime.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.FFEQualizer.VERTical {
    
    
    /// <summary>
    /// Represents the SCPI :SPRocessing:FFEQualizer:VERTical command tree
    /// </summary>
    public class VERTicalClass {
        
        /// <summary>
        /// Behavior of this node only. The children hold their own, so a null here breaks only this
        /// class's members, not OFFSet or RANGe.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Created once in the constructor and never replaced.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.FFEQualizer.VERTical.OFFSet.OFFSetClass _OFFSetField;
        
        /// <summary>
        /// Created once in the constructor and never replaced.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.FFEQualizer.VERTical.RANGe.RANGeClass _RANGeField;
        
        /// <summary>
        /// Initializes a new instance of the VERTicalClass class
        /// </summary>
        /// <param name="rh"></param>
        internal VERTicalClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // A NullReferenceException during lookup is swallowed and _behavior stays null.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SPRocessing:FFEQualizer:VERTical")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
            // The children are built after the try block, so they are created even when this
            // node's own lookup failed. Each does a separate lookup with the same source.
            _OFFSetField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.FFEQualizer.VERTical.OFFSet.OFFSetClass(rh);
            _RANGeField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.FFEQualizer.VERTical.RANGe.RANGeClass(rh);
        }

		/// <summary>
        /// SCPI command timeout
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Syntax 0 is the one Command invokes.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }

        /// <summary>
        /// SCPI query timeout
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Syntax 1 is the one Query invokes.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }

        /// <summary>
        /// Represents the OFFSet node of the SCPI SPRocessing:FFEQualizer:VERTical tree
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.FFEQualizer.VERTical.OFFSet.OFFSetClass OFFSet {
            // Returns the same instance every time, so a timeout set through it stays in effect.
            get {
                return _OFFSetField;
            }
        }

        /// <summary>
        /// Represents the RANGe node of the SCPI SPRocessing:FFEQualizer:VERTical tree
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.FFEQualizer.VERTical.RANGe.RANGeClass RANGe {
            // Returns the same instance every time, so state set on it persists.
            get {
                return _RANGeField;
            }
        }

		/// <summary>
        /// SCPI Command
        /// </summary>
        public virtual void Command(string vertical) {
            // The text is sent as the single argument, unchanged.
            object[] inputArguments = new object[] {
                    vertical};
            _behavior.Invoke(0, inputArguments);
        }

		/// <summary>
        /// SCPI Query
        /// </summary>
        public virtual void Query(out string vertical) {
            object[] inputArguments = new object[] {
                    };
            object[] output = _behavior.Invoke(1, inputArguments);
            // A null first element gives null; a non-string element throws InvalidCastException.
            vertical = ((string)(output[0]));
        }
    }
}
