namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.DFEQualizer.TAP.AUTomatic {
    
    
    /// <summary>
    /// Class AUTomaticClass.
    /// </summary>
    public class AUTomaticClass {
        
        /// <summary>
        /// Only a command syntax is used. There is no QueryTimeout and no Query, and only
        /// Syntaxes[0] is read or written.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="T:AUTomaticClass" /> class.
        /// </summary>
        /// <param name="rh">The rh.</param>
        internal AUTomaticClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SPRocessing:DFEQualizer:TAP:AUTomatic")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Gets the Timeout duration in milliseconds of the command syntax.
        /// </summary>
        /// <value>An Integer value representing the command Timeout duration in milliseconds.</value>
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }

        /// <summary>
        /// &amp;lt;p&amp;gt;This command causes the DFE Equalizer to perform a self-adaptive optimization of the TAP taps using factory defined
        /// proprietary algorithms.&amp;lt;/p&amp;gt;.
        /// </summary>
        public virtual void Command() {
            // The command takes no parameters, so an empty array is sent on syntax 0.
            object[] args = new object[0];
            this._behavior.Invoke(0, args);
        }
    }
}
