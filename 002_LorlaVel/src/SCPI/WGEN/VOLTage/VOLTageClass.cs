/*
 * Wraps the WGEN:VOLTage node. The constructor resolves its behavior from the source and builds
 * HIGH, LOW and OFFSet child wrappers from the same source. Both Command overloads send one
 * argument through syntax 0: either a bare double, or a double paired with a unit string. Query
 * reads a double back through syntax 1, and the timeout properties read and write the Timeout of
 * those same two syntax entries.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN.VOLTage {
    
    
    /// <summary>
    /// Represents the SCPI command node WGEN:VOLTage.
    /// </summary>
    public class VOLTageClass {
        /// <summary>
        /// Null until the constructor's lookup succeeds, and left null if that lookup throws
        /// NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN.VOLTage.HIGH.HIGHClass _HIGHField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN.VOLTage.LOW.LOWClass _LOWField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN.VOLTage.OFFSet.OFFSetClass _OFFSetField;
        
        internal VOLTageClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // Only NullReferenceException is swallowed. Any other exception from GetNode or
                // the cast propagates out of the constructor, and then no child is built.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("WGEN:VOLTage")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
            // The three children are created in this order from the same rh, each resolving its
            // own path, whether or not this node's lookup succeeded.
            _HIGHField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN.VOLTage.HIGH.HIGHClass(rh);
            _LOWField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN.VOLTage.LOW.LOWClass(rh);
            _OFFSetField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN.VOLTage.OFFSet.OFFSetClass(rh);
        }
        
        /// <summary>
        /// Gets or sets the timeout for this command (in milliseconds).
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Syntaxes[0] is the set form that both Command overloads invoke.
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
                // Syntaxes[1] is the query form that Query invokes.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Gets the HIGH node.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN.VOLTage.HIGH.HIGHClass HIGH {
            get {
                return this._HIGHField;
            }
        }
        
        /// <summary>
        /// Gets the LOW node.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN.VOLTage.LOW.LOWClass LOW {
            get {
                return this._LOWField;
            }
        }
        
        /// <summary>
        /// Gets the OFFSet node.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN.VOLTage.OFFSet.OFFSetClass OFFSet {
            get {
                return this._OFFSetField;
            }
        }
        
        /// <summary>
        /// Sets the amplitude of a waveform.
        /// </summary>
        public virtual void Command(double amplitude) {
            System.Object[] arguments = new object[] {
                    amplitude};
            // For Command(1.5), the argument array is {1.5}, a boxed double passed as is.
            System.Object[] results = _behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Sets the amplitude of a waveform.
        /// </summary>
        public virtual void Command(double amplitude, System.String amplitudeUnits) {
            // The value and unit travel together as one UnitaryValue, so the array still has one
            // element, just as in the bare-double overload.
            System.Object[] arguments = new object[] {
                    new Keysight.CommandExpert.DataModel.UnitaryValue(amplitude, amplitudeUnits)};
            System.Object[] results = _behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Sets the amplitude of a waveform.
        /// </summary>
        public virtual void Query(out double amplitude) {
            System.Object[] arguments = new object[0];
            System.Object[] results = _behavior.Invoke(1, arguments);
            // Unboxing with (double) needs the first result to be a boxed double; a boxed int or
            // any other type throws InvalidCastException.
            amplitude = ((double)(results[0]));
        }
    }
}
