namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TIMebase.MAIN.RANGe
{
    
    
    /// <summary>
    /// Defines the generated RANGe class.
    /// </summary>
    public class RANGeClass
    {
        
        /// <summary>
        /// Null if the lookup failed, so every member then throws NullReferenceException.
        /// </summary>
        private global::Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Binds to "TIMebase:MAIN:RANGe". A NullReferenceException during lookup is swallowed;
        /// other exceptions propagate.
        /// </summary>
        internal RANGeClass(global::Keysight.CommandExpert.InstrumentAbstraction.ISource rh)
        {
            try
            {
                _behavior = ((global::Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new global::Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TIMebase:MAIN:RANGe")).Resource));
            }
            catch (global::System.NullReferenceException)
            {
            }
        }

        /// <summary>
        /// Gets or sets the command timeout.
        /// </summary>
        /// <value>The command timeout.</value>
        public virtual int CommandTimeout
        {
            get
            {
                // Index 0 is the command syntax shared by both Command overloads.
                return ((global::Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set
            {
                ((global::Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }

        /// <summary>
        /// Gets or sets the query timeout.
        /// </summary>
        /// <value>The query timeout.</value>
        public virtual int QueryTimeout
        {
            get
            {
                // Index 1 is the query syntax used by Query.
                return ((global::Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set
            {
                ((global::Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// issue the generated Command command and optional parameters.
        /// </summary>
        /// <param name="range_value">range_value</param>
        public virtual void Command(double range_value)
        {
            // Sends the bare number with no unit prefix.
            object[] parameters = new object[] {
                    range_value};
            _behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// issue the generated Command command and optional parameters.
        /// </summary>
        /// <param name="range_value">range_value</param>
        /// <param name="range_valueUnits">SI unit prefix for range_value</param>
        public virtual void Command(double range_value, string range_valueUnits)
        {
            // Value and prefix are wrapped in one UnitaryValue, so both overloads pass exactly one
            // parameter.
            object[] parameters = new object[] {
                    new global::Keysight.CommandExpert.DataModel.UnitaryValue(range_value, range_valueUnits)};
            _behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// issue the generated Query query and optional parameters.
        /// </summary>
        /// <param name="rangeValue">rangeValue</param>
        public virtual void Query(out double rangeValue)
        {
            object[] parameters = new object[] {
                    };
            object[] readBackValues = _behavior.Invoke(1, parameters);
            // Expects an exactly boxed double, not a UnitaryValue; anything else throws
            // InvalidCastException.
            rangeValue = ((double)(readBackValues[0]));
        }
    }
}
