namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.CLOCk.VERTical {
    using OFFSet;
    using RANGe;
    
    
    ///Specifies a specific function for the vertical component of the random jitter measurement.
    public class VERTicalClass {
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        private OFFSetClass _OFFSetField;
        private RANGeClass _RANGeField;
        /// <summary>
        /// Looks up MEASure:CLOCk:VERTical and keeps _behavior null if rh or the node is null. The
        /// children below are built regardless.
        /// </summary>
        internal VERTicalClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:CLOCk:VERTical")).Resource));
            }
            catch (System.NullReferenceException) {
            }
            // Both children receive the same rh and do their own lookups, so OFFSet and RANGe work
            // or fail independently of this node.
            this._OFFSetField = new OFFSetClass(rh);
            this._RANGeField = new RANGeClass(rh);
        }
        /// <summary>
        /// Syntax 0 is the command that Command invokes. Syntax 1 is the query.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        /// <summary>The DC voltage component of the vertical range that corresponds to the value measurement.</summary>
        /// <remarks>Supports multiple overloads with optional arguments.</remarks>
        public virtual OFFSetClass OFFSet {
            get {
                return this._OFFSetField;
            }
        }
        /// <summary>The portion of the input voltage range that is used to determine the crossing time values. The crossing time is defined by the point at which the waveform passes through the range from high state to low state of a digital signal. To default to the autoscale value, use the MEASure:...:AUTO command before using this command.</summary>
        /// <remarks>Supports multiple overloads with optional arguments.</remarks>
        public virtual RANGeClass RANGe {
            get {
                return this._RANGeField;
            }
        }
        /// <summary>Specifies the vertical component of the random jitter measurement.</summary>
        public virtual void Command(string mode) {
            // The mode string fills the single slot of syntax 0 unchanged.
            object[] inArgs = new object[] {
                    mode};
            this._behavior.Invoke(0, inArgs);
        }
        public virtual void Query(out string mode) {
            object[] inArgs = new object[0];
            object[] outArgs = this._behavior.Invoke(1, inArgs);
            // Throws InvalidCastException if the output is not a string.
            mode = ((string)(outArgs[0]));
        }
    }
}
