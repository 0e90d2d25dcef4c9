namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SYSTem.TIME
{
    
    
    /// <summary>
    /// Defines the generated TIME class.
    /// </summary>
    public class TIMEClass
    {
        
        /// <summary>
        /// Stays null when the lookup fails, and later members then throw NullReferenceException.
        /// </summary>
        private global::Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Binds to "SYSTem:TIME". Only NullReferenceException is swallowed.
        /// </summary>
        internal TIMEClass(global::Keysight.CommandExpert.InstrumentAbstraction.ISource rh)
        {
            try
            {
                _behavior = ((global::Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new global::Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SYSTem:TIME")).Resource));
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
                // Index 0 is the command syntax used by Invoke(0, ...).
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
                // Index 1 is the query syntax used by Invoke(1, ...).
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
        /// <param name="hours">hours</param>
        /// <param name="minutes">minutes</param>
        /// <param name="seconds">seconds</param>
        public virtual void Command(int hours, int minutes, int seconds)
        {
            // Order is positional: hours, then minutes, then seconds. No range checks are made
            // here.
            object[] parameters = new object[] {
                    hours,
                    minutes,
                    seconds};
            _behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// issue the generated Query query and optional parameters.
        /// </summary>
        /// <param name="hours">hours</param>
        /// <param name="minutes">minutes</param>
        /// <param name="seconds">seconds</param>
        public virtual void Query(out int hours, out int minutes, out int seconds)
        {
            object[] parameters = new object[] {
                    };
            // The reply must hold at least three values, in the same order the command sends them.
            object[] readBackValues = _behavior.Invoke(1, parameters);
            // Each element must be an exactly boxed int, or unboxing throws InvalidCastException.
            hours = ((int)(readBackValues[0]));
            minutes = ((int)(readBackValues[1]));
            seconds = ((int)(readBackValues[2]));
        }
    }
}
