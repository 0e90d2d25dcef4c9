/*
 * Wraps the SCPI node at SPRocessing:FFEQualizer:TAP:PLENgth. The Command overloads send a length
 * string plus a file argument through syntax 0, and the query reads the length back as a string
 * through syntax 1. The behavior is fetched once in the constructor and shared by the timeout
 * properties and all calls.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.FFEQualizer.TAP.PLENgth {
    
    
    /// <summary>
    /// Represents the SCPI :SPRocessing:FFEQualizer:TAP:PLENgth command tree
    /// </summary>
    public class PLENgthClass {
        
        /// <summary>
        /// Behavior of the resolved node. It stays null if the lookup failed, which makes every
        /// later member throw NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Initializes a new instance of the PLENgthClass class
        /// </summary>
        /// <param name="rh"></param>
        internal PLENgthClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // A NullReferenceException during lookup is swallowed, so construction succeeds
                // even when the node can't be reached.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SPRocessing:FFEQualizer:TAP:PLENgth")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }

		/// <summary>
        /// SCPI command timeout
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Syntax 0 is the one both Command overloads invoke, so this timeout covers them.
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
        /// SCPI Command
        /// </summary>
        public virtual void Command(string plength, string file) {
            // Both values always go out in this order, so the node receives two elements even when
            // file is null.
            object[] inputArguments = new object[] {
                    plength,
                    file};
            _behavior.Invoke(0, inputArguments);
        }

		/// <summary>
        /// SCPI Command
        /// </summary>
        public virtual void Command(string plength, object file = null) {
            // A call with only plength binds here, because the string overload needs a second
            // argument; file then defaults to null.
            object _file = file;
            // DBNull.Value is turned into null, so a database-style missing value and an omitted
            // file both reach the node as null. Any other object passes through unchanged.
            if ((file == ((object)(System.DBNull.Value)))) {
                _file = null;
            }
            object[] inputArguments = new object[] {
                    plength,
                    _file};
            _behavior.Invoke(0, inputArguments);
        }

		/// <summary>
        /// SCPI Query
        /// </summary>
        public virtual void Query(out string plength) {
            object[] inputArguments = new object[] {
                    };
            object[] output = _behavior.Invoke(1, inputArguments);
            // The cast yields null for a null element and throws InvalidCastException for a
            // non-string one.
            plength = ((string)(output[0]));
        }
    }
}
