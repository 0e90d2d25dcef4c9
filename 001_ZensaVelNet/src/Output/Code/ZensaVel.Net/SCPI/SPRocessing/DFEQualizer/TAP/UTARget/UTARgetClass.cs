using Keysight.CommandExpert.InstrumentAbstraction;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.DFEQualizer.TAP.UTARget
{
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

    /// <summary>
    /// Sets or queries the location at which the equalizer should drive the specified tap to 0.
    /// </summary>
    /// <param name="upper_target">Tap upper target value. It must be between -2.0 and 2.0. Default unit is 'V'. Unit can be included inside the  quotation marks.  Unit prefixes, such as milli, are allowed. For example, 'mV' specifies  mill volts.</param>
    public class UTARgetClass

    {

        /// <summary>
        /// Null after a lookup that threw NullReferenceException; from then on every member throws
        /// that exception when touched.
        /// </summary>
        private IBehavior _behavior;

        internal UTARgetClass(ISource rh)
        {
            try
            {
                // Only NullReferenceException is caught; other errors from GetNode or the cast to
                // IBehavior propagate to the caller.
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("SPRocessing:DFEQualizer:TAP:UTARget")).Resource;
            }
            catch (System.NullReferenceException)
            {
            }
        }
        /// <summary>
        /// Gets or sets the command timeout associated to :UTARget
        /// </summary>
        public virtual int CommandTimeout

        {
            get
            {
                // Syntaxes[0] is the set form invoked as index 0; Syntaxes[1] is the query form
                // invoked as index 1.
                return ((IScpiBehaviorDescription)this._behavior.Syntaxes[0]).Timeout;
            }
            set
            {
                ((IScpiBehaviorDescription)this._behavior.Syntaxes[0]).Timeout = value;
            }
        }
        /// <summary>
        /// Gets or sets the query timeout associated to :UTARget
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
        /// Sets or queries the location at which the equalizer should drive the specified tap to 0.
        /// </summary>
        /// <param name="upper_target">Tap upper target value. It must be between -2.0 and 2.0. Default unit is 'V'. Unit can be included inside the  quotation marks.  Unit prefixes, such as milli, are allowed. For example, 'mV' specifies  mill volts.</param>
        public virtual void Command(double upper_target)

        {
            object[] args = new object[] {
                    upper_target};
            // The double is boxed into a one-element array; its position is the argument order the
            // command expects.
            this._behavior.Invoke(0, args);
        }
        /// <summary>
        /// Sets or queries the location at which the equalizer should drive the specified tap to 0.
        /// </summary>
        /// <param name="upper_target">Tap upper target value. It must be between -2.0 and 2.0. Default unit is 'V'. Unit can be included inside the  quotation marks.  Unit prefixes, such as milli, are allowed. For example, 'mV' specifies  mill volts.</param>
        public virtual void Command(string upper_target)

        {
            object[] args = new object[] {
                    upper_target};
            // Allows a unit in the text, e.g. "0.75V" or "750mV", both 0.75 V.
            this._behavior.Invoke(0, args);
        }
        /// <summary>
        /// Sets or queries the location at which the equalizer should drive the specified tap to 0.
        /// </summary>
        public virtual void Query(out double utarget)

        {
            object[] args = new object[] {
                };
            object[] ret = this._behavior.Invoke(1, args);
            // Requires ret[0] to be a boxed double; a different boxed type throws
            // InvalidCastException.
            utarget = ((double)(ret[0]));
        }
    }
}
