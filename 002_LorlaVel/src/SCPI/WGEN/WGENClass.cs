/*
 * Forms the WGEN root of the wave generator command tree. The constructor resolves the root's own
 * behavior, then builds the FREQuency, FUNCtion, OUTPut, PERiod, RST and VOLTage wrappers from the
 * same source, some of which build further children. The root has only a query form, so its single
 * syntax slot and its Invoke index are both 0. The child nodes that have a query form use index 1
 * instead.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN {
    
    
    /// <summary>
    /// Represents the SCPI command node WGEN.
    /// </summary>
    public class WGENClass {
        /// <summary>
        /// Holds the root node's behavior; it stays null if the lookup in the constructor throws
        /// NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN.FREQuency.FREQuencyClass _FREQuencyField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN.FUNCtion.FUNCtionClass _FUNCtionField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN.OUTPut.OUTPutClass _OUTPutField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN.PERiod.PERiodClass _PERiodField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN.RST.RSTClass _RSTField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN.VOLTage.VOLTageClass _VOLTageField;
        
        internal WGENClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // Uses the bare path WGEN, while each child constructor looks up a longer path
                // such as WGEN:FREQuency.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("WGEN")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
            // Built after the try block in this fixed order, so the whole subtree exists even when
            // the root's own lookup failed with NullReferenceException. All six children share rh.
            _FREQuencyField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN.FREQuency.FREQuencyClass(rh);
            _FUNCtionField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN.FUNCtion.FUNCtionClass(rh);
            _OUTPutField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN.OUTPut.OUTPutClass(rh);
            _PERiodField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN.PERiod.PERiodClass(rh);
            _RSTField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN.RST.RSTClass(rh);
            _VOLTageField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN.VOLTage.VOLTageClass(rh);
        }
        
        /// <summary>
        /// Gets or sets the timeout for this command (in milliseconds).
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Index 0 here is the query syntax, since this node has no set form and Query
                // invokes 0. No CommandTimeout exists at this level.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Gets the FREQuency node.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN.FREQuency.FREQuencyClass FREQuency {
            get {
                // Each child getter returns the instance made in the constructor, never a new one.
                return this._FREQuencyField;
            }
        }
        
        /// <summary>
        /// Gets the FUNCtion node.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN.FUNCtion.FUNCtionClass FUNCtion {
            get {
                return this._FUNCtionField;
            }
        }
        
        /// <summary>
        /// Gets the OUTPut node.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN.OUTPut.OUTPutClass OUTPut {
            get {
                return this._OUTPutField;
            }
        }
        
        /// <summary>
        /// Gets the PERiod node.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN.PERiod.PERiodClass PERiod {
            get {
                return this._PERiodField;
            }
        }
        
        /// <summary>
        /// Gets the RST node.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN.RST.RSTClass RST {
            get {
                return this._RSTField;
            }
        }
        
        /// <summary>
        /// Gets the VOLTage node.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN.VOLTage.VOLTageClass VOLTage {
            get {
                return this._VOLTageField;
            }
        }
        
        /// <summary>
        /// Configures wave generator features.
        /// </summary>
        public virtual void Query(out string wgen) {
            System.Object[] arguments = new object[0];
            // No arguments are sent; the value comes back as the first element of the results
            // array.
            System.Object[] results = _behavior.Invoke(0, arguments);
            // A non-string first result throws InvalidCastException here, and a null one yields a
            // null wgen.
            wgen = ((string)(results[0]));
        }
    }
}
