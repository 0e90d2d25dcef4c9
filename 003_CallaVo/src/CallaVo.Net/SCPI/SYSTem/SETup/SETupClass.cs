namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SYSTem.SETup
{
    
    
    /// <summary>
    /// Defines the generated SETup class.
    /// </summary>
    public class SETupClass
    {
        
        /// <summary>
        /// Null after a failed lookup, so members then throw NullReferenceException on use.
        /// </summary>
        private global::Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Binds to "SYSTem:SETup" once. Only NullReferenceException is swallowed; other exceptions
        /// propagate.
        /// </summary>
        internal SETupClass(global::Keysight.CommandExpert.InstrumentAbstraction.ISource rh)
        {
            try
            {
                _behavior = ((global::Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new global::Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SYSTem:SETup")).Resource));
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
        /// <param name="setup_data">setup_data</param>
        public virtual void Command(byte[] setup_data)
        {
            // The whole array is one argument; it is not spread into several parameters.
            object[] parameters = new object[] {
                    setup_data};
            _behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// issue the generated Query query and optional parameters.
        /// </summary>
        /// <param name="setup_data">setup_data</param>
        public virtual void Query(out byte[] setup_data)
        {
            object[] parameters = new object[] {
                    };
            object[] readBackValues = _behavior.Invoke(1, parameters);
            // This is a reference cast, so a null result stays null. A non-byte[] value throws
            // InvalidCastException.
            setup_data = ((byte[])(readBackValues[0]));
        }
    }
}
