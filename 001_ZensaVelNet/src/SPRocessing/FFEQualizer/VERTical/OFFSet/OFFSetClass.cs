/*
 * Wraps the SCPI node at SPRocessing:FFEQualizer:VERTical:OFFSet. An offset is sent through syntax
 * 0 as a plain double, as a double with unit text, or as a string, and read back as a double
 * through syntax 1. The behavior is looked up once in the constructor and shared by all members,
 * including the two timeout properties.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.FFEQualizer.VERTical.OFFSet {
    
    
    /// <summary>
    /// Represents the SCPI :SPRocessing:FFEQualizer:VERTical:OFFSet command tree
    /// </summary>
    public class OFFSetClass {
        
        /// <summary>
        /// Behavior of the resolved node. It stays null when lookup throws, so every property and
        /// call then fails with NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Initializes a new instance of the OFFSetClass class
        /// </summary>
        /// <param name="rh"></param>
        internal OFFSetClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // A NullReferenceException from a null source, or from a lookup that returns no
                // node, is swallowed so construction completes regardless.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SPRocessing:FFEQualizer:VERTical:OFFSet")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }

		/// <summary>
        /// SCPI command timeout
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Syntax 0 is used by every Command overload, so this one timeout covers all
                // three.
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
                // Syntax 1 is used only by Query.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }

		/// <summary>
        /// SCPI Command
        /// </summary>
        public virtual void Command(double offset) {
            // The offset is sent as a bare double, with no unit attached.
            object[] inputArguments = new object[] {
                    offset};
            _behavior.Invoke(0, inputArguments);
        }

		/// <summary>
        /// SCPI Command
        /// </summary>
        public virtual void Command(double offset, string offsetUnits) {
            // The offset and its unit string travel as one UnitaryValue, so the node still
            // receives exactly one argument.
            object[] inputArguments = new object[] {
                    new Keysight.CommandExpert.DataModel.UnitaryValue(offset, offsetUnits)};
            _behavior.Invoke(0, inputArguments);
        }

		/// <summary>
        /// SCPI Command
        /// </summary>
        public virtual void Command(string offset) {
            // The text is passed through as is, with no validation here.
            object[] inputArguments = new object[] {
                    offset};
            _behavior.Invoke(0, inputArguments);
        }

		/// <summary>
        /// SCPI Query
        /// </summary>
        public virtual void Query(out double value) {
            object[] inputArguments = new object[] {
                    };
            object[] output = _behavior.Invoke(1, inputArguments);
            // Unboxing requires a boxed double; a boxed int or a string throws
            // InvalidCastException.
            value = ((double)(output[0]));
        }
    }
}
