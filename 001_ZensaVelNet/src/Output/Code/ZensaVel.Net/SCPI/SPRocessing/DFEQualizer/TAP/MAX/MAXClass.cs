using Keysight.CommandExpert.InstrumentAbstraction;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.DFEQualizer.TAP.MAX
{
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

    /// <summary>
    /// Sets or queries the tap estimator max specified tap value.
    /// </summary>
    /// <param name="max_tap_value">Tap max value.It must be between -2.0 and 2.0.Default unit is 'V'.  Unit can be included inside the quotation marks.  Unit prefixes, such as milli, are allowed. For example, 'mV' specifies  mill volts.</param>
    public class MAXClass

    {

        /// <summary>
        /// Left null when GetNode throws NullReferenceException, which the constructor absorbs;
        /// later members then throw the same exception.
        /// </summary>
        private IBehavior _behavior;

        internal MAXClass(ISource rh)
        {
            try
            {
                // The node path is fixed text and must match the SCPI tree, since it is the only
                // thing tying this class to MAX.
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("SPRocessing:DFEQualizer:TAP:MAX")).Resource;
            }
            catch (System.NullReferenceException)
            {
            }
        }
        /// <summary>
        /// Gets or sets the command timeout associated to :MAX
        /// </summary>
        public virtual int CommandTimeout

        {
            get
            {
                // Index 0 holds the command syntax used by Invoke(0); the query timeout reads
                // index 1, the syntax behind Invoke(1).
                return ((IScpiBehaviorDescription)this._behavior.Syntaxes[0]).Timeout;
            }
            set
            {
                ((IScpiBehaviorDescription)this._behavior.Syntaxes[0]).Timeout = value;
            }
        }
        /// <summary>
        /// Gets or sets the query timeout associated to :MAX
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
        /// Sets or queries the tap estimator max specified tap value.
        /// </summary>
        /// <param name="max_tap_value">Tap max value.It must be between -2.0 and 2.0.Default unit is 'V'.  Unit can be included inside the quotation marks.  Unit prefixes, such as milli, are allowed. For example, 'mV' specifies  mill volts.</param>
        public virtual void Command(double max_tap_value)

        {
            object[] args = new object[] {
                    max_tap_value};
            // The value goes through unchanged; the -2.0 to 2.0 V limit is not checked on this
            // side.
            this._behavior.Invoke(0, args);
        }
        /// <summary>
        /// Sets or queries the tap estimator max specified tap value.
        /// </summary>
        /// <param name="max_tap_value">Tap max value.It must be between -2.0 and 2.0.Default unit is 'V'.  Unit can be included inside the quotation marks.  Unit prefixes, such as milli, are allowed. For example, 'mV' specifies  mill volts.</param>
        public virtual void Command(string max_tap_value)

        {
            // A unit may ride inside the string, so "-250mV" means -0.25 V.
            object[] args = new object[] {
                    max_tap_value};
            this._behavior.Invoke(0, args);
        }
        /// <summary>
        /// Sets or queries the tap estimator max specified tap value.
        /// </summary>
        public virtual void Query(out double value)

        {
            object[] args = new object[] {
                };
            object[] ret = this._behavior.Invoke(1, args);
            // Unboxing demands exactly a boxed double; any other type in ret[0] throws
            // InvalidCastException.
            value = ((double)(ret[0]));
        }
    }
}
