/*
 * Wraps the SCPI node at SYSTem:DATE. The eight Command overloads cover every mix of int and
 * string for day, month and year (2 × 2 × 2 = 8), and each sends three elements in day, month,
 * year order through syntax 0. The query reads the value back through syntax 1 as one string, not
 * as three parts. The behavior is resolved once in the constructor and shared by every member.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SYSTem.DATE {
    
    
    /// <summary>
    /// Represents the SCPI :SYSTem:DATE command tree
    /// </summary>
    public class DATEClass {
        
        /// <summary>
        /// Behavior of the resolved node. It stays null when lookup throws, so every overload, the
        /// query and both timeouts then fail with NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Initializes a new instance of the DATEClass class
        /// </summary>
        /// <param name="rh"></param>
        internal DATEClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // Swallowing NullReferenceException keeps construction from failing on a null
                // source or a missing node.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SYSTem:DATE")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }

		/// <summary>
        /// SCPI command timeout
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Syntax 0 is shared by all eight Command overloads, so one timeout governs them
                // all.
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
        public virtual void Command(int day, int month, int year) {
            // Int fields are boxed as ints and string fields are sent as text. Whatever the mix,
            // the array order is day, month, year in every overload.
            object[] inputArguments = new object[] {
                    day,
                    month,
                    year};
            _behavior.Invoke(0, inputArguments);
        }

		/// <summary>
        /// SCPI Command
        /// </summary>
        public virtual void Command(int day, int month, string year) {
            object[] inputArguments = new object[] {
                    day,
                    month,
                    year};
            _behavior.Invoke(0, inputArguments);
        }

		/// <summary>
        /// SCPI Command
        /// </summary>
        public virtual void Command(int day, string month, int year) {
            // Passing month as a string lets a caller send it as text while day and year stay
            // numeric.
            object[] inputArguments = new object[] {
                    day,
                    month,
                    year};
            _behavior.Invoke(0, inputArguments);
        }

		/// <summary>
        /// SCPI Command
        /// </summary>
        public virtual void Command(int day, string month, string year) {
            object[] inputArguments = new object[] {
                    day,
                    month,
                    year};
            _behavior.Invoke(0, inputArguments);
        }

		/// <summary>
        /// SCPI Command
        /// </summary>
        public virtual void Command(string day, int month, int year) {
            // Overload resolution picks the variant from the static types, so a string day with
            // int month and year binds here.
            object[] inputArguments = new object[] {
                    day,
                    month,
                    year};
            _behavior.Invoke(0, inputArguments);
        }

		/// <summary>
        /// SCPI Command
        /// </summary>
        public virtual void Command(string day, int month, string year) {
            object[] inputArguments = new object[] {
                    day,
                    month,
                    year};
            _behavior.Invoke(0, inputArguments);
        }

		/// <summary>
        /// SCPI Command
        /// </summary>
        public virtual void Command(string day, string month, int year) {
            object[] inputArguments = new object[] {
                    day,
                    month,
                    year};
            _behavior.Invoke(0, inputArguments);
        }

		/// <summary>
        /// SCPI Command
        /// </summary>
        public virtual void Command(string day, string month, string year) {
            // No overload checks ranges, so a day of 0 or a month of 13 is passed on as is.
            object[] inputArguments = new object[] {
                    day,
                    month,
                    year};
            _behavior.Invoke(0, inputArguments);
        }

		/// <summary>
        /// SCPI Query
        /// </summary>
        public virtual void Query(out string date) {
            object[] inputArguments = new object[] {
                    };
            object[] output = _behavior.Invoke(1, inputArguments);
            // The whole value comes back as one string. A non-string first element throws
            // InvalidCastException, and a null one gives null.
            date = ((string)(output[0]));
        }
    }
}
