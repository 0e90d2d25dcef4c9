namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TIMebase.MAIN.POSition
{
    
    
    /// <summary>
    /// Defines the generated POSition class.
    /// </summary>
    public class POSitionClass
    {
        
        /// <summary>
        /// Null if the lookup failed, so every member then throws NullReferenceException.
        /// </summary>
        private global::Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Binds to "TIMebase:MAIN:POSition". A NullReferenceException during lookup is swallowed;
        /// other exceptions propagate.
        /// </summary>
        internal POSitionClass(global::Keysight.CommandExpert.InstrumentAbstraction.ISource rh)
        {
            try
            {
                _behavior = ((global::Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new global::Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TIMebase:MAIN:POSition")).Resource));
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
        /// <param name="pos">pos</param>
        public virtual void Command(double pos)
        {
            // Sends the bare number with no unit prefix.
            object[] parameters = new object[] {
                    pos};
            _behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// issue the generated Command command and optional parameters.
        /// </summary>
        /// <param name="pos">pos</param>
        /// <param name="posUnits">SI unit prefix for pos</param>
        public virtual void Command(double pos, string posUnits)
        {
            // Value and prefix are wrapped in one UnitaryValue, so both overloads pass exactly one
            // parameter.
            object[] parameters = new object[] {
                    new global::Keysight.CommandExpert.DataModel.UnitaryValue(pos, posUnits)};
            _behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// issue the generated Query query and optional parameters.
        /// </summary>
        /// <param name="pos">pos</param>
        public virtual void Query(out double pos)
        {
            object[] parameters = new object[] {
                    };
            object[] readBackValues = _behavior.Invoke(1, parameters);
            // Expects an exactly boxed double; anything else throws InvalidCastException.
            pos = ((double)(readBackValues[0]));
        }
    }
}
