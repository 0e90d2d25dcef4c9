/*
 * Wraps the SCPI node at path "TER" as a query-only object: the constructor resolves the node once
 * from the source handed in, and both QueryTimeout and Query then work through that cached
 * behavior, using syntax index 0 for the query.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TER
{
    
    
    /// <summary>
    /// Defines the generated TER class.
    /// </summary>
    public class TERClass
    {
        
        private global::Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal TERClass(global::Keysight.CommandExpert.InstrumentAbstraction.ISource rh)
        {
            try
            {
                // A NullReferenceException from this lookup is swallowed and leaves _behavior
                // null, so QueryTimeout and Query then throw NullReferenceException on first use;
                // a Resource of another type still throws InvalidCastException here.
                _behavior = ((global::Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new global::Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TER")).Resource));
            }
            catch (global::System.NullReferenceException)
            {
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
                return ((global::Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set
            {
                ((global::Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// issue the generated Query query and optional parameters.
        /// </summary>
        /// <param name="value">value</param>
        public virtual void Query(out int value)
        {
            object[] parameters = new object[] {
                    };
            // Index 0 matches Syntaxes[0], so QueryTimeout sets the timeout used by this call.
            object[] readBackValues = _behavior.Invoke(0, parameters);
            // The first read-back value must be a boxed int, or the unboxing throws
            // InvalidCastException.
            value = ((int)(readBackValues[0]));
        }
    }
}
