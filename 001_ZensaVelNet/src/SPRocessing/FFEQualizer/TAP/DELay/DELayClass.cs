/*
 * Wraps the SCPI node at SPRocessing:FFEQualizer:TAP:DELay in a typed object whose methods pack
 * their arguments into an object array and pass it to the node's behavior. Every Command overload
 * invokes syntax 0 and Query invokes syntax 1, so each timeout property tunes the syntax its
 * paired call runs. The behavior is looked up once in the constructor and shared by every member.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.FFEQualizer.TAP.DELay {
    
    
    /// <summary>
    /// Represents the SCPI :SPRocessing:FFEQualizer:TAP:DELay command tree
    /// </summary>
    public class DELayClass {
        
        /// <summary>
        /// Behavior of the resolved node. It stays null if the constructor's lookup threw, and then
        /// every property and method fails with NullReferenceException on first use.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Initializes a new instance of the DELayClass class
        /// </summary>
        /// <param name="rh"></param>
        internal DELayClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // A NullReferenceException from a null source, or from a lookup that returns no node,
            // is swallowed so the constructor still completes; the failure shows up later, when a
            // member first touches _behavior.
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SPRocessing:FFEQualizer:TAP:DELay")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }

		/// <summary>
        /// SCPI command timeout
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Index 0 is the syntax every Command overload invokes, so this timeout governs
                // all of them.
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
                // Index 1 is the syntax Query invokes, so this timeout applies only to reading the
                // value back.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }

		/// <summary>
        /// SCPI Command
        /// </summary>
        public virtual void Command(double delay) {
            object[] inputArguments = new object[] {
                    delay};
            _behavior.Invoke(0, inputArguments);
        }

		/// <summary>
        /// SCPI Command
        /// </summary>
        public virtual void Command(double delay, string delayUnits) {
            // The number and its unit text are wrapped into one UnitaryValue, so the node still
            // receives a single argument, the same count as the unitless overloads.
            object[] inputArguments = new object[] {
                    new Keysight.CommandExpert.DataModel.UnitaryValue(delay, delayUnits)};
            _behavior.Invoke(0, inputArguments);
        }

		/// <summary>
        /// SCPI Command
        /// </summary>
        public virtual void Command(string delay) {
            // The string is passed as is; no parsing or range check happens here.
            object[] inputArguments = new object[] {
                    delay};
            _behavior.Invoke(0, inputArguments);
        }

		/// <summary>
        /// SCPI Query
        /// </summary>
        public virtual void Query(out double value) {
            object[] inputArguments = new object[] {
                    };
            object[] output = _behavior.Invoke(1, inputArguments);
            // The first output element is unboxed straight to double, so anything but a boxed
            // double, even a boxed int, throws InvalidCastException.
            value = ((double)(output[0]));
        }
    }
}
