namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TIMebase.VERNier
{
    
    
    /// <summary>
    /// Defines the generated VERNier class.
    /// </summary>
    public class VERNierClass
    {
        
        /// <summary>
        /// Stays null if the lookup failed, and every member then throws NullReferenceException on
        /// first use.
        /// </summary>
        private global::Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Binds to "TIMebase:VERNier". A NullReferenceException during lookup is swallowed; a
        /// resource that is not an IBehavior still throws InvalidCastException.
        /// </summary>
        internal VERNierClass(global::Keysight.CommandExpert.InstrumentAbstraction.ISource rh)
        {
            try
            {
                _behavior = ((global::Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new global::Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TIMebase:VERNier")).Resource));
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
                // Index 0 is the command syntax used by all three Command overloads.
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
        /// <param name="vernier_value">vernier_value</param>
        public virtual void Command(bool vernier_value)
        {
            // The bool, int and string overloads reach the same syntax; only the boxed argument
            // type differs.
            object[] parameters = new object[] {
                    vernier_value};
            _behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// issue the generated Command command and optional parameters.
        /// </summary>
        /// <param name="vernier_value">vernier_value</param>
        public virtual void Command(int vernier_value)
        {
            object[] parameters = new object[] {
                    vernier_value};
            _behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// issue the generated Command command and optional parameters.
        /// </summary>
        /// <param name="vernier_value">vernier_value</param>
        public virtual void Command(string vernier_value)
        {
            object[] parameters = new object[] {
                    vernier_value};
            _behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// issue the generated Query query and optional parameters.
        /// </summary>
        /// <param name="vernier_value">vernier_value</param>
        public virtual void Query(out bool vernier_value)
        {
            object[] parameters = new object[] {
                    };
            // The query sends no arguments.
            object[] readBackValues = _behavior.Invoke(1, parameters);
            // Requires an exactly boxed bool, even though Command also accepts int and string.
            vernier_value = ((bool)(readBackValues[0]));
        }
    }
}
