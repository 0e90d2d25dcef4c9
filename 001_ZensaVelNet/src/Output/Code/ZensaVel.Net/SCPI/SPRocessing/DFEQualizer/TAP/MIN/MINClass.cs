using Keysight.CommandExpert.InstrumentAbstraction;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.DFEQualizer.TAP.MIN
{
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

    /// <summary>
    /// Sets or queries the tap estimator min for specified tap value
    /// </summary>
    /// <param name="min_tap_value">Tap min value.It must be between -2.0 and 2.0.Default unit is 'V'.  Unit can be included inside the quotation marks.  Unit prefixes, such as milli, are allowed. For example, 'mV' specifies  mill volts.</param>
    public class MINClass

    {

        /// <summary>
        /// Stays null if the node lookup throws NullReferenceException; nothing rechecks it, so
        /// each later member throws on first use.
        /// </summary>
        private IBehavior _behavior;

        internal MINClass(ISource rh)
        {
            try
            {
                // Any exception other than NullReferenceException escapes this constructor.
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("SPRocessing:DFEQualizer:TAP:MIN")).Resource;
            }
            catch (System.NullReferenceException)
            {
            }
        }
        /// <summary>
        /// Gets or sets the command timeout associated to :MIN
        /// </summary>
        public virtual int CommandTimeout

        {
            get
            {
                // Command and query keep separate timeouts: index 0 pairs with Invoke(0), index 1
                // with Invoke(1).
                return ((IScpiBehaviorDescription)this._behavior.Syntaxes[0]).Timeout;
            }
            set
            {
                ((IScpiBehaviorDescription)this._behavior.Syntaxes[0]).Timeout = value;
            }
        }
        /// <summary>
        /// Gets or sets the query timeout associated to :MIN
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
        /// Sets or queries the tap estimator min for specified tap value
        /// </summary>
        /// <param name="min_tap_value">Tap min value.It must be between -2.0 and 2.0.Default unit is 'V'.  Unit can be included inside the quotation marks.  Unit prefixes, such as milli, are allowed. For example, 'mV' specifies  mill volts.</param>
        public virtual void Command(double min_tap_value)

        {
            object[] args = new object[] {
                    min_tap_value};
            // No range check here; values outside -2.0 to 2.0 V are sent as given.
            this._behavior.Invoke(0, args);
        }
        /// <summary>
        /// Sets or queries the tap estimator min for specified tap value
        /// </summary>
        /// <param name="min_tap_value">Tap min value.It must be between -2.0 and 2.0.Default unit is 'V'.  Unit can be included inside the quotation marks.  Unit prefixes, such as milli, are allowed. For example, 'mV' specifies  mill volts.</param>
        public virtual void Command(string min_tap_value)

        {
            object[] args = new object[] {
                    min_tap_value};
            // Text such as "1.5" or "1500mV" both mean 1.5 V, since a unit prefix may be given in
            // the string.
            this._behavior.Invoke(0, args);
        }
        /// <summary>
        /// Sets or queries the tap estimator min for specified tap value
        /// </summary>
        public virtual void Query(out double value)

        {
            object[] args = new object[] {
                };
            object[] ret = this._behavior.Invoke(1, args);
            // ret[0] has to be a boxed double; otherwise this cast throws InvalidCastException.
            value = ((double)(ret[0]));
        }
    }
}
