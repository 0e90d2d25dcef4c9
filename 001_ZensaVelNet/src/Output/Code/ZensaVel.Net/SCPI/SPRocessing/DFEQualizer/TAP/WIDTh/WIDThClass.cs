using Keysight.CommandExpert.InstrumentAbstraction;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.DFEQualizer.TAP.WIDTh
{
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

    /// <summary>
    /// Manually sets the tap width where tap 1 ranges between -1 and 1,  tap 2 between -1.5 and 1.5, and taps 3-7 range between -2 and 2.
    /// </summary>
    /// <param name="width">Manually set tap width. Unit prefixes, such as milli, are allowed.</param>
    public class WIDThClass

    {

        /// <summary>
        /// Null when the constructor's lookup threw NullReferenceException; the members below would
        /// then throw it on use.
        /// </summary>
        private IBehavior _behavior;

        internal WIDThClass(ISource rh)
        {
            try
            {
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("SPRocessing:DFEQualizer:TAP:WIDTh")).Resource;
            }
            catch (System.NullReferenceException)
            {
            }
        }
        /// <summary>
        /// Gets or sets the command timeout associated to :WIDTh
        /// </summary>
        public virtual int CommandTimeout

        {
            get
            {
                // Timeout index 0 belongs to the command syntax and index 1 to the query syntax,
                // matching the Invoke indices.
                return ((IScpiBehaviorDescription)this._behavior.Syntaxes[0]).Timeout;
            }
            set
            {
                ((IScpiBehaviorDescription)this._behavior.Syntaxes[0]).Timeout = value;
            }
        }
        /// <summary>
        /// Gets or sets the query timeout associated to :WIDTh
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
        /// Manually sets the tap width where tap 1 ranges between -1 and 1,  tap 2 between -1.5 and 1.5, and taps 3-7 range between -2 and 2.
        /// </summary>
        /// <param name="width">Manually set tap width. Unit prefixes, such as milli, are allowed.</param>
        public virtual void Command(double width)

        {
            object[] args = new object[] {
                    width};
            // The limit depends on the tap: tap 1 takes up to ±1, tap 2 up to ±1.5, taps 3-7 up to
            // ±2; nothing here checks it.
            this._behavior.Invoke(0, args);
        }
        /// <summary>
        /// Manually sets the tap width where tap 1 ranges between -1 and 1,  tap 2 between -1.5 and 1.5, and taps 3-7 range between -2 and 2.
        /// </summary>
        /// <param name="width">Manually set tap width. Unit prefixes, such as milli, are allowed.</param>
        public virtual void Command(string width)

        {
            object[] args = new object[] {
                    width};
            // A unit prefix such as milli may be written into the text; the string is forwarded
            // unparsed.
            this._behavior.Invoke(0, args);
        }
        /// <summary>
        /// Manually sets the tap width where tap 1 ranges between -1 and 1,  tap 2 between -1.5 and 1.5, and taps 3-7 range between -2 and 2.
        /// </summary>
        public virtual void Query(out double value)

        {
            object[] args = new object[] {
                };
            object[] ret = this._behavior.Invoke(1, args);
            // Needs a boxed double in ret[0]; any other type throws InvalidCastException.
            value = ((double)(ret[0]));
        }
    }
}
