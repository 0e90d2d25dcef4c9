using Keysight.CommandExpert.InstrumentAbstraction;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.FFEQualizer.SOURce
{
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

    /// <summary>
    /// Sets or queries the FFE controller equalizer source.  PAM4 sets the mode to PAM4 (NRZ if not specified or any other trailing character).
    /// </summary>
    /// <param name="source">Use this query to return the data source.  Always use this query to confirm  the equalizer source to use the correct values in other commands. Mode can be set to DSP:FSELect:LINecode PAM4 (1 or any character) or NRZ (0).</param>
    public class SOURceClass

    {

        /// <summary>
        /// Stays null when GetNode throws NullReferenceException; each member below then throws
        /// that exception.
        /// </summary>
        private IBehavior _behavior;

        internal SOURceClass(ISource rh)
        {
            try
            {
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("SPRocessing:FFEQualizer:SOURce")).Resource;
            }
            catch (System.NullReferenceException)
            {
            }
        }
        /// <summary>
        /// Gets or sets the command timeout associated to :SOURce
        /// </summary>
        public virtual int CommandTimeout

        {
            get
            {
                // Index 0 is the set syntax and index 1 the query syntax, as passed to Invoke
                // below.
                return ((IScpiBehaviorDescription)this._behavior.Syntaxes[0]).Timeout;
            }
            set
            {
                ((IScpiBehaviorDescription)this._behavior.Syntaxes[0]).Timeout = value;
            }
        }
        /// <summary>
        /// Gets or sets the query timeout associated to :SOURce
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
        /// Sets or queries the FFE controller equalizer source.  PAM4 sets the mode to PAM4 (NRZ if not specified or any other trailing character).
        /// </summary>
        /// <param name="source">Use this query to return the data source.  Always use this query to confirm  the equalizer source to use the correct values in other commands. Mode can be set to DSP:FSELect:LINecode PAM4 (1 or any character) or NRZ (0).</param>
        public virtual void Command(string source)

        {
            object[] args = new object[] {
                    source};
            // The source is sent as text only; no enum or check limits which names get through.
            this._behavior.Invoke(0, args);
        }
        /// <summary>
        /// Sets or queries the FFE controller equalizer source.  PAM4 sets the mode to PAM4 (NRZ if not specified or any other trailing character).
        /// </summary>
        public virtual void Query(out string source)

        {
            // Read the source back before sending values elsewhere, since the correct values in
            // other commands depend on it.
            object[] args = new object[] {
                };
            object[] ret = this._behavior.Invoke(1, args);
            // ret[0] must be a string or null; any other type throws InvalidCastException.
            source = ((string)(ret[0]));
        }
    }
}
