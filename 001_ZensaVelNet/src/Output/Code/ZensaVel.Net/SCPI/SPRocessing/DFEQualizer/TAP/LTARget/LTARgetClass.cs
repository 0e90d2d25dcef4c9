using Keysight.CommandExpert.InstrumentAbstraction;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.DFEQualizer.TAP.LTARget
{
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

    /// <summary>
    /// Sets or queries the location at which the equalizer should drive  the specified tap to 0.
    /// </summary>
    /// <param name="lower_target">Tap lower target value. It must be between -2.0 and 2.0.Default unit is 'V'. Unit can be included inside the quotation marks.  Unit prefixes, such as milli, are allowed. For example, 'mV' specifies mill volts.</param>
    public class LTARgetClass

    {

        /// <summary>
        /// _behavior stays null if the lookup below throws NullReferenceException; every timeout,
        /// Command and Query member then fails with that same exception on first use.
        /// </summary>
        private IBehavior _behavior;

        internal LTARgetClass(ISource rh)
        {
            try
            {
                // Only NullReferenceException is swallowed; any other failure from GetNode or the
                // cast to IBehavior leaves the constructor.
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("SPRocessing:DFEQualizer:TAP:LTARget")).Resource;
            }
            catch (System.NullReferenceException)
            {
            }
        }
        /// <summary>
        /// Gets or sets the command timeout associated to :LTARget
        /// </summary>
        public virtual int CommandTimeout

        {
            get
            {
                // Syntax index 0 is the set form and index 1 the query form, the same indices
                // passed to Invoke below; keep them paired.
                return ((IScpiBehaviorDescription)this._behavior.Syntaxes[0]).Timeout;
            }
            set
            {
                ((IScpiBehaviorDescription)this._behavior.Syntaxes[0]).Timeout = value;
            }
        }
        /// <summary>
        /// Gets or sets the query timeout associated to :LTARget
        /// </summary>
        public virtual int QueryTimeout

        {
            get
            {
                return ((IScpiBehaviorDescription)this._behavior.Syntaxes[1]).Timeout;
            }
            set
            {
                ((IScpiBehaviorDescription)this._behavior.Syntaxes[1]).Timeout = value;
            }
        }
        /// <summary>
        /// Sets or queries the location at which the equalizer should drive  the specified tap to 0.
        /// </summary>
        /// <param name="lower_target">Tap lower target value. It must be between -2.0 and 2.0.Default unit is 'V'. Unit can be included inside the quotation marks.  Unit prefixes, such as milli, are allowed. For example, 'mV' specifies mill volts.</param>
        public virtual void Command(double lower_target)

        {
            object[] args = new object[] {
                    lower_target};
            this._behavior.Invoke(0, args);
        }
        /// <summary>
        /// Sets or queries the location at which the equalizer should drive  the specified tap to 0.
        /// </summary>
        /// <param name="lower_target">Tap lower target value. It must be between -2.0 and 2.0.Default unit is 'V'. Unit can be included inside the quotation marks.  Unit prefixes, such as milli, are allowed. For example, 'mV' specifies mill volts.</param>
        public virtual void Command(string lower_target)

        {
            // The string form carries a unit with the number, so "500mV" asks for 0.5 V, inside
            // the -2.0 to 2.0 V range.
            object[] args = new object[] {
                    lower_target};
            this._behavior.Invoke(0, args);
        }
        /// <summary>
        /// Sets or queries the location at which the equalizer should drive  the specified tap to 0.
        /// </summary>
        public virtual void Query(out double ltarget)

        {
            object[] args = new object[] {
                };
            object[] ret = this._behavior.Invoke(1, args);
            // ret[0] must hold a boxed double; a boxed int or string makes this unboxing cast
            // throw InvalidCastException.
            ltarget = ((double)(ret[0]));
        }
    }
}
