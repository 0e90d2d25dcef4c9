namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.FFEQualizer.RATe
{
    using Keysight.CommandExpert.DataModel;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

    /// <summary>
    /// Sets or queries the bit rate configured for the equalizer.The entered bit rate is used to generate the tap and amplitude values and calculate the FIR filter response.  Bit rate takes effect when the equalizer controller settings are turned off.Default unit is 'bps'. Unit can be included inside the quotation marks.  Unit prefixes, such as "Gbps" and "kbps", can be used. For example,  1.25e9bps is equal to 1250Mbps and is equal to 1.25Gbps.  If a unit prefix is not specified, then bps is used.
    /// </summary>
    /// <param name="data_rate">Equalizer bit rate.</param>
    public class RATeClass

    {

        /// <summary>
        /// Null when the lookup threw NullReferenceException; every member then throws it on first
        /// use.
        /// </summary>
        private IBehavior _behavior;

        internal RATeClass(ISource rh)
        {
            try
            {
                // Other exceptions from GetNode, or a failed cast to IBehavior, leave the
                // constructor.
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("SPRocessing:FFEQualizer:RATe")).Resource;
            }
            catch (System.NullReferenceException)
            {
            }
        }
        /// <summary>
        /// Gets or sets the command timeout associated to :RATe
        /// </summary>
        public virtual int CommandTimeout

        {
            get
            {
                // Syntaxes[0] is the set form and Syntaxes[1] the query form, matching the indices
                // given to Invoke.
                return ((IScpiBehaviorDescription)this._behavior.Syntaxes[0]).Timeout;
            }
            set
            {
                ((IScpiBehaviorDescription)this._behavior.Syntaxes[0]).Timeout = value;
            }
        }
        /// <summary>
        /// Gets or sets the query timeout associated to :RATe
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
        /// Sets or queries the bit rate configured for the equalizer.The entered bit rate is used to generate the tap and amplitude values and calculate the FIR filter response.  Bit rate takes effect when the equalizer controller settings are turned off.Default unit is 'bps'. Unit can be included inside the quotation marks.  Unit prefixes, such as "Gbps" and "kbps", can be used. For example,  1.25e9bps is equal to 1250Mbps and is equal to 1.25Gbps.  If a unit prefix is not specified, then bps is used.
        /// </summary>
        /// <param name="data_rate">Equalizer bit rate.</param>
        public virtual void Command(double data_rate)

        {
            // The rate only takes effect while the equalizer controller settings are off, so a
            // successful send does not mean it is in use.
            object[] args = new object[] {
                    data_rate};
            // A bare double is taken as bps, so 1.25e9 means 1.25 Gbps.
            this._behavior.Invoke(0, args);
        }
        /// <summary>
        /// Sets or queries the bit rate configured for the equalizer.The entered bit rate is used to generate the tap and amplitude values and calculate the FIR filter response.  Bit rate takes effect when the equalizer controller settings are turned off.Default unit is 'bps'. Unit can be included inside the quotation marks.  Unit prefixes, such as "Gbps" and "kbps", can be used. For example,  1.25e9bps is equal to 1250Mbps and is equal to 1.25Gbps.  If a unit prefix is not specified, then bps is used.
        /// </summary>
        /// <param name="data_rate">Equalizer bit rate.</param>
        public virtual void Command(double data_rate, string data_rateUnits)

        {
            // UnitaryValue keeps number and unit together, so (1.25, "Gbps") and (1250, "Mbps")
            // both mean 1.25e9 bps; the unit text is not checked here.
            object[] args = new object[] {
                    new UnitaryValue(data_rate, data_rateUnits)};
            this._behavior.Invoke(0, args);
        }
        /// <summary>
        /// Sets or queries the bit rate configured for the equalizer.The entered bit rate is used to generate the tap and amplitude values and calculate the FIR filter response.  Bit rate takes effect when the equalizer controller settings are turned off.Default unit is 'bps'. Unit can be included inside the quotation marks.  Unit prefixes, such as "Gbps" and "kbps", can be used. For example,  1.25e9bps is equal to 1250Mbps and is equal to 1.25Gbps.  If a unit prefix is not specified, then bps is used.
        /// </summary>
        /// <param name="data_rate">Equalizer bit rate.</param>
        public virtual void Command(string data_rate)

        {
            object[] args = new object[] {
                    data_rate};
            // The unit may sit inside the text, e.g. "1.25Gbps"; without one the number is read as
            // bps.
            this._behavior.Invoke(0, args);
        }
        /// <summary>
        /// Sets or queries the bit rate configured for the equalizer.The entered bit rate is used to generate the tap and amplitude values and calculate the FIR filter response.  Bit rate takes effect when the equalizer controller settings are turned off.Default unit is 'bps'. Unit can be included inside the quotation marks.  Unit prefixes, such as "Gbps" and "kbps", can be used. For example,  1.25e9bps is equal to 1250Mbps and is equal to 1.25Gbps.  If a unit prefix is not specified, then bps is used.
        /// </summary>
        public virtual void Query(out double rate)

        {
            object[] args = new object[] {
                };
            object[] ret = this._behavior.Invoke(1, args);
            // ret[0] must be a boxed double; any other boxed type throws InvalidCastException.
            rate = ((double)(ret[0]));
        }
    }
}
