namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TIMebase.MODE
{
    
    
    /// <summary>
    /// Defines the generated MODE class.
    /// </summary>
    public class MODEClass
    {
        
        /// <summary>
        /// Null if the lookup failed, so every member then throws NullReferenceException.
        /// </summary>
        private global::Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Binds to "TIMebase:MODE". Only NullReferenceException is swallowed.
        /// </summary>
        internal MODEClass(global::Keysight.CommandExpert.InstrumentAbstraction.ISource rh)
        {
            try
            {
                _behavior = ((global::Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new global::Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TIMebase:MODE")).Resource));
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
                // Index 0 is the command syntax that Command invokes.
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
                // Index 1 is the query syntax that Query invokes.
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
        /// <param name="value">value</param>
        public virtual void Command(string value)
        {
            // The string is passed unchanged; no check is made here for null or empty.
            object[] parameters = new object[] {
                    value};
            _behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// issue the generated Query query and optional parameters.
        /// </summary>
        /// <param name="value">value</param>
        public virtual void Query(out string value)
        {
            object[] parameters = new object[] {
                    };
            object[] readBackValues = _behavior.Invoke(1, parameters);
            // This is a reference cast, so a null reply stays null. A non-string value throws
            // InvalidCastException.
            value = ((string)(readBackValues[0]));
        }
    }
}
