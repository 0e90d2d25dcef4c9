/*
 * Wraps the MEASure:DEFine node of an instrument behavior tree in typed .NET overloads. The
 * constructor looks the node up once and keeps its behavior. Every Command overload packs five
 * arguments into an array and invokes syntax 0. Each Query overload packs one argument, invokes
 * syntax 1 and casts the first reply element to string. The sixteen Command overloads differ only
 * in which of the last four arguments carry a units string; any such argument is wrapped in a
 * UnitaryValue. CommandTimeout and QueryTimeout read and write the timeouts of those same two
 * syntaxes.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.MEASure.DEFine {
    /// <summary>
    /// The SCPI DEFine command
    /// </summary>
    public class DEFineClass {
        
        /// <summary>
        /// Behavior of the MEASure:DEFine node, used by every member below. It stays null if the
        /// constructor's lookup threw a NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Internal, so only code in this assembly that holds the ISource creates instances.
        /// Construction still completes when the lookup throws a NullReferenceException.
        /// </summary>
        internal DEFineClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // Resolves the node by its path under the "SCPI" hierarchy and casts its Resource
                // to IBehavior. If the Resource is not an IBehavior, the cast throws
                // InvalidCastException, and this catch does not handle that.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:DEFine")).Resource));
            }
            catch (System.NullReferenceException ex) {
            }
        }
        
        #region public methods
        
        /// <summary>
        /// Timeout of syntax 0, the syntax every Command overload invokes. The setter writes
        /// straight into that syntax description, so later Command calls through this behavior see
        /// the new value.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Timeout of syntax 1, the syntax both Query overloads invoke.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// command MEASure:DEFine 
        /// </summary>
        public virtual void Command(string type, object param2, double param3, double param4, double param5) {
            // A caller may pass DBNull.Value to leave the second argument unset, and it becomes a
            // plain null before it reaches the behavior. Any other value, including null, passes
            // through unchanged.
            object param2Local=param2;
            if ((param2 == System.DBNull.Value)) {
                param2Local = null;
            }
            // Argument order must match the syntax's parameter order: type, the second argument,
            // then the three numbers. This overload attaches no unit to any of them.
            object[] p = new object[] {
                    type,
                    param2Local,
                    param3,
                    param4,
                    param5};
            // Index 0 selects the command syntax. The array that Invoke returns is not used here.
            _behavior.Invoke(0, p);
        }
        
        /// <summary>
        /// command MEASure:DEFine 
        /// </summary>
        public virtual void Command(string type, object param2, double param3, double param4, double param5, string param5Units) {
            // Same DBNull-to-null step as in every Command overload of this class.
            object param2Local=param2;
            if ((param2 == System.DBNull.Value)) {
                param2Local = null;
            }
            // Only the fifth argument gets a unit. For example, Command(t, x, 1.0, 2.0, 3.0, u)
            // sends t, x, 1.0, 2.0 and UnitaryValue(3.0, u).
            object[] p = new object[] {
                    type,
                    param2Local,
                    param3,
                    param4,
                    new Keysight.CommandExpert.DataModel.UnitaryValue(param5, param5Units)};
            _behavior.Invoke(0, p);
        }
        
        /// <summary>
        /// command MEASure:DEFine 
        /// </summary>
        public virtual void Command(string type, object param2, double param3, double param4, string param4Units, double param5) {
            object param2Local=param2;
            if ((param2 == System.DBNull.Value)) {
                param2Local = null;
            }
            // Here the unit belongs to the fourth argument and the fifth stays a bare double. This
            // overload is picked when a string follows param4 and a double follows it.
            object[] p = new object[] {
                    type,
                    param2Local,
                    param3,
                    new Keysight.CommandExpert.DataModel.UnitaryValue(param4, param4Units),
                    param5};
            _behavior.Invoke(0, p);
        }
        
        /// <summary>
        /// command MEASure:DEFine 
        /// </summary>
        public virtual void Command(string type, object param2, double param3, double param4, string param4Units, double param5, string param5Units) {
            object param2Local=param2;
            if ((param2 == System.DBNull.Value)) {
                param2Local = null;
            }
            // Both the fourth and fifth arguments are wrapped, each with its own units string.
            object[] p = new object[] {
                    type,
                    param2Local,
                    param3,
                    new Keysight.CommandExpert.DataModel.UnitaryValue(param4, param4Units),
                    new Keysight.CommandExpert.DataModel.UnitaryValue(param5, param5Units)};
            _behavior.Invoke(0, p);
        }
        
        /// <summary>
        /// command MEASure:DEFine 
        /// </summary>
        public virtual void Command(string type, object param2, double param3, string param3Units, double param4, double param5) {
            object param2Local=param2;
            if ((param2 == System.DBNull.Value)) {
                param2Local = null;
            }
            // Third argument wrapped with param3Units; fourth and fifth sent as plain doubles.
            object[] p = new object[] {
                    type,
                    param2Local,
                    new Keysight.CommandExpert.DataModel.UnitaryValue(param3, param3Units),
                    param4,
                    param5};
            _behavior.Invoke(0, p);
        }
        
        /// <summary>
        /// command MEASure:DEFine 
        /// </summary>
        public virtual void Command(string type, object param2, double param3, string param3Units, double param4, double param5, string param5Units) {
            object param2Local=param2;
            if ((param2 == System.DBNull.Value)) {
                param2Local = null;
            }
            // Third and fifth wrapped, fourth left bare.
            object[] p = new object[] {
                    type,
                    param2Local,
                    new Keysight.CommandExpert.DataModel.UnitaryValue(param3, param3Units),
                    param4,
                    new Keysight.CommandExpert.DataModel.UnitaryValue(param5, param5Units)};
            _behavior.Invoke(0, p);
        }
        
        /// <summary>
        /// command MEASure:DEFine 
        /// </summary>
        public virtual void Command(string type, object param2, double param3, string param3Units, double param4, string param4Units, double param5) {
            object param2Local=param2;
            if ((param2 == System.DBNull.Value)) {
                param2Local = null;
            }
            // Third and fourth wrapped, fifth left bare.
            object[] p = new object[] {
                    type,
                    param2Local,
                    new Keysight.CommandExpert.DataModel.UnitaryValue(param3, param3Units),
                    new Keysight.CommandExpert.DataModel.UnitaryValue(param4, param4Units),
                    param5};
            _behavior.Invoke(0, p);
        }
        
        /// <summary>
        /// command MEASure:DEFine 
        /// </summary>
        public virtual void Command(string type, object param2, double param3, string param3Units, double param4, string param4Units, double param5, string param5Units) {
            object param2Local=param2;
            if ((param2 == System.DBNull.Value)) {
                param2Local = null;
            }
            // All three numeric arguments wrapped. This is the last overload that sends the second
            // argument without a unit.
            object[] p = new object[] {
                    type,
                    param2Local,
                    new Keysight.CommandExpert.DataModel.UnitaryValue(param3, param3Units),
                    new Keysight.CommandExpert.DataModel.UnitaryValue(param4, param4Units),
                    new Keysight.CommandExpert.DataModel.UnitaryValue(param5, param5Units)};
            _behavior.Invoke(0, p);
        }
        
        /// <summary>
        /// command MEASure:DEFine 
        /// </summary>
        public virtual void Command(string type, object param2, string param2Units, double param3, double param4, double param5) {
            // From here on the second argument also carries a unit. The DBNull check still runs
            // first, so the wrapper receives null rather than DBNull.Value.
            object param2Local=param2;
            if ((param2 == System.DBNull.Value)) {
                param2Local = null;
            }
            // The wrapper takes the object as it is. A DBNull input becomes UnitaryValue(null,
            // param2Units) rather than being dropped, so the array still has five elements.
            object[] p = new object[] {
                    type,
                    new Keysight.CommandExpert.DataModel.UnitaryValue(param2Local, param2Units),
                    param3,
                    param4,
                    param5};
            _behavior.Invoke(0, p);
        }
        
        /// <summary>
        /// command MEASure:DEFine 
        /// </summary>
        public virtual void Command(string type, object param2, string param2Units, double param3, double param4, double param5, string param5Units) {
            object param2Local=param2;
            if ((param2 == System.DBNull.Value)) {
                param2Local = null;
            }
            // Second and fifth arguments wrapped.
            object[] p = new object[] {
                    type,
                    new Keysight.CommandExpert.DataModel.UnitaryValue(param2Local, param2Units),
                    param3,
                    param4,
                    new Keysight.CommandExpert.DataModel.UnitaryValue(param5, param5Units)};
            _behavior.Invoke(0, p);
        }
        
        /// <summary>
        /// command MEASure:DEFine 
        /// </summary>
        public virtual void Command(string type, object param2, string param2Units, double param3, double param4, string param4Units, double param5) {
            object param2Local=param2;
            if ((param2 == System.DBNull.Value)) {
                param2Local = null;
            }
            // Second and fourth wrapped.
            object[] p = new object[] {
                    type,
                    new Keysight.CommandExpert.DataModel.UnitaryValue(param2Local, param2Units),
                    param3,
                    new Keysight.CommandExpert.DataModel.UnitaryValue(param4, param4Units),
                    param5};
            _behavior.Invoke(0, p);
        }
        
        /// <summary>
        /// command MEASure:DEFine 
        /// </summary>
        public virtual void Command(string type, object param2, string param2Units, double param3, double param4, string param4Units, double param5, string param5Units) {
            object param2Local=param2;
            if ((param2 == System.DBNull.Value)) {
                param2Local = null;
            }
            // Second, fourth and fifth wrapped.
            object[] p = new object[] {
                    type,
                    new Keysight.CommandExpert.DataModel.UnitaryValue(param2Local, param2Units),
                    param3,
                    new Keysight.CommandExpert.DataModel.UnitaryValue(param4, param4Units),
                    new Keysight.CommandExpert.DataModel.UnitaryValue(param5, param5Units)};
            _behavior.Invoke(0, p);
        }
        
        /// <summary>
        /// command MEASure:DEFine 
        /// </summary>
        public virtual void Command(string type, object param2, string param2Units, double param3, string param3Units, double param4, double param5) {
            object param2Local=param2;
            if ((param2 == System.DBNull.Value)) {
                param2Local = null;
            }
            // Second and third wrapped, fourth and fifth bare.
            object[] p = new object[] {
                    type,
                    new Keysight.CommandExpert.DataModel.UnitaryValue(param2Local, param2Units),
                    new Keysight.CommandExpert.DataModel.UnitaryValue(param3, param3Units),
                    param4,
                    param5};
            _behavior.Invoke(0, p);
        }
        
        /// <summary>
        /// command MEASure:DEFine 
        /// </summary>
        public virtual void Command(string type, object param2, string param2Units, double param3, string param3Units, double param4, double param5, string param5Units) {
            object param2Local=param2;
            if ((param2 == System.DBNull.Value)) {
                param2Local = null;
            }
            // Second, third and fifth wrapped.
            object[] p = new object[] {
                    type,
                    new Keysight.CommandExpert.DataModel.UnitaryValue(param2Local, param2Units),
                    new Keysight.CommandExpert.DataModel.UnitaryValue(param3, param3Units),
                    param4,
                    new Keysight.CommandExpert.DataModel.UnitaryValue(param5, param5Units)};
            _behavior.Invoke(0, p);
        }
        
        /// <summary>
        /// command MEASure:DEFine 
        /// </summary>
        public virtual void Command(string type, object param2, string param2Units, double param3, string param3Units, double param4, string param4Units, double param5) {
            object param2Local=param2;
            if ((param2 == System.DBNull.Value)) {
                param2Local = null;
            }
            // Second, third and fourth wrapped.
            object[] p = new object[] {
                    type,
                    new Keysight.CommandExpert.DataModel.UnitaryValue(param2Local, param2Units),
                    new Keysight.CommandExpert.DataModel.UnitaryValue(param3, param3Units),
                    new Keysight.CommandExpert.DataModel.UnitaryValue(param4, param4Units),
                    param5};
            _behavior.Invoke(0, p);
        }
        
        /// <summary>
        /// command MEASure:DEFine 
        /// </summary>
        public virtual void Command(string type, object param2, string param2Units, double param3, string param3Units, double param4, string param4Units, double param5, string param5Units) {
            object param2Local=param2;
            if ((param2 == System.DBNull.Value)) {
                param2Local = null;
            }
            // Every argument after type is wrapped, which completes the sixteen combinations of
            // units on arguments two to five.
            object[] p = new object[] {
                    type,
                    new Keysight.CommandExpert.DataModel.UnitaryValue(param2Local, param2Units),
                    new Keysight.CommandExpert.DataModel.UnitaryValue(param3, param3Units),
                    new Keysight.CommandExpert.DataModel.UnitaryValue(param4, param4Units),
                    new Keysight.CommandExpert.DataModel.UnitaryValue(param5, param5Units)};
            _behavior.Invoke(0, p);
        }
        
        /// <summary>
        /// query MEASure:DEFine?
        /// </summary>
        public virtual void Query(string meas_spec, out string result) {
            // The query takes a single argument, passed without conversion.
            object[] p = new object[] {
                    meas_spec};
            // Index 1 selects the query syntax, and the reply comes back as an object array.
            object[] r = _behavior.Invoke(1, p);
            // The first reply element must be a string or null; any other type makes the cast
            // throw InvalidCastException.
            result = ((string)(r[0]));
        }
        
        /// <summary>
        /// query MEASure:DEFine?
        /// </summary>
        public virtual void Query([System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.DefaultParameterValue(null)] object meas_spec, out string result) {
            // This overload takes any object and defaults it to null, so the query can be sent
            // with the argument left out. DBNull.Value is mapped to null, as in Command.
            object meas_specLocal=meas_spec;
            if ((meas_spec == System.DBNull.Value)) {
                meas_specLocal = null;
            }
            object[] p = new object[] {
                    meas_specLocal};
            // Same query syntax as the string overload; only the argument's declared type differs.
            object[] r = _behavior.Invoke(1, p);
            result = ((string)(r[0]));
        }
        #endregion
    }
}
