#pragma warning disable 1591

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.RUNT.TIME {
    
    
    /// <summary>
    /// The SCPI TIME interface. 
    ///<para>Key:  SEARch:RUNT:TIME</para>
    ///</summary>
    public class TIMEClass {
        
        /// <summary>
        /// Null if the lookup threw NullReferenceException; every member below then throws when
        /// used.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// The node is resolved once, and both Command overloads and Query share it.
        /// </summary>
        internal TIMEClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // Only NullReferenceException is swallowed; other exceptions propagate from the
                // constructor.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SEARch:RUNT:TIME")).Resource));
            }
            catch (System.NullReferenceException) {
            }
        }
        
        /// <summary>
        /// The command timeout in milliseconds
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Syntax 0 serves both Command overloads.
                Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription syntax = ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0]));
                return syntax.Timeout;
            }
            set {
                Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription syntax = ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0]));
                // This writes to the shared description, so it affects both overloads for every
                // later call.
                syntax.Timeout = value;
            }
        }
        
        /// <summary>
        /// The query timeout in milliseconds
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Syntax 1 serves Query.
                Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription syntax = ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1]));
                return syntax.Timeout;
            }
            set {
                Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription syntax = ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1]));
                syntax.Timeout = value;
            }
        }
        
        /// <summary>
        /// . This sets the trigger runt normal Time value for sweep triggering.
        /// Actual Command is':SEARch:RUNT:TIME {&lt;time&gt;}'
        /// </summary>
        public virtual void Command(double time) {
            // The number is boxed as a plain double with no unit attached.
            object[] arguments = new object[] {
                    time};
            this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// . This sets the trigger runt normal Time value for sweep triggering.
        /// Actual Command is':SEARch:RUNT:TIME {&lt;time&gt;}'
        /// </summary>
        public virtual void Command(double time, string timeUnits) {
            // Both overloads use command index 0. This one wraps the number in a UnitaryValue with
            // the given unit, so Command(1.5, u) sends 1.5 together with u, where Command(1.5)
            // sends the bare 1.5.
            object[] arguments = new object[] {
                    new Keysight.CommandExpert.DataModel.UnitaryValue(time, timeUnits)};
            this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// No documentation available.
        /// Actual Query is ':SEARch:RUNT:TIME?'
        /// </summary>
        public virtual void Query(out double time) {
            object[] arguments = new object[0];
            // The query takes no arguments.
            object[] result = this._behavior.Invoke(1, arguments);
            // Unboxing requires the result to be a boxed double exactly. A boxed int or a string
            // throws InvalidCastException, and null throws NullReferenceException.
            time = ((double)(result[0]));
        }
    }
}
#pragma warning restore 1591
