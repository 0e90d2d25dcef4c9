/*
 * Wraps the WGEN:FUNCtion node. The constructor resolves this node's behavior from the shared
 * source, then builds the PULSe, RAMP and SQUare child wrappers from that same source. Command
 * sends a signal string through syntax 0, and Query reads one back through syntax 1. The two
 * timeout properties read and write the Timeout of those same two syntax slots.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN.FUNCtion {
    
    
    /// <summary>
    /// Represents the SCPI command node WGEN:FUNCtion.
    /// </summary>
    public class FUNCtionClass {
        /// <summary>
        /// Resolved once in the constructor; it stays null if the lookup throws
        /// NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN.FUNCtion.PULSe.PULSeClass _PULSeField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN.FUNCtion.RAMP.RAMPClass _RAMPField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN.FUNCtion.SQUare.SQUareClass _SQUareField;
        
        internal FUNCtionClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // The path string must match the node name in the source's SCPI tree. The Resource
                // is cast to IBehavior, so a resource of another type throws InvalidCastException,
                // which this catch does not handle.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("WGEN:FUNCtion")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
            // The children are built after the try block, so they exist even when this node's own
            // behavior was not resolved. Each gets the same rh and resolves its own path.
            _PULSeField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN.FUNCtion.PULSe.PULSeClass(rh);
            _RAMPField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN.FUNCtion.RAMP.RAMPClass(rh);
            _SQUareField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN.FUNCtion.SQUare.SQUareClass(rh);
        }
        
        /// <summary>
        /// Gets or sets the timeout for this command (in milliseconds).
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Index 0 is the set form, the same slot that Command passes to Invoke.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the timeout for this command (in milliseconds).
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Index 1 is the query form, matching the Invoke(1) in Query.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Gets the PULSe node.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN.FUNCtion.PULSe.PULSeClass PULSe {
            get {
                return this._PULSeField;
            }
        }
        
        /// <summary>
        /// Gets the RAMP node.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN.FUNCtion.RAMP.RAMPClass RAMP {
            get {
                return this._RAMPField;
            }
        }
        
        /// <summary>
        /// Gets the SQUare node.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN.FUNCtion.SQUare.SQUareClass SQUare {
            get {
                return this._SQUareField;
            }
        }
        
        /// <summary>
        /// Specifies the type of waveform being output.
        /// </summary>
        public virtual void Command(System.String signal) {
            System.Object[] arguments = new object[] {
                    signal};
            // The results array is not read, because the set form returns nothing this wrapper
            // uses.
            System.Object[] results = _behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Specifies the type of waveform being output.
        /// </summary>
        public virtual void Query(out string signal) {
            System.Object[] arguments = new object[0];
            System.Object[] results = _behavior.Invoke(1, arguments);
            // The first result is cast to string; a null entry yields a null signal.
            signal = ((string)(results[0]));
        }
    }
}
