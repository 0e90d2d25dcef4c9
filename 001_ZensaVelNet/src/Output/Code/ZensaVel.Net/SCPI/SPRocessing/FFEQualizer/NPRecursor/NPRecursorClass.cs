using Keysight.CommandExpert.InstrumentAbstraction;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.FFEQualizer.NPRecursor
{
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

    /// <summary>
    /// Set the number of precursor taps. Off by default, it must be between 1 and 4
    /// </summary>
    /// <param name="number">Number of taps.</param>
    public class NPRecursorClass

    {

        /// <summary>
        /// Null when the lookup throws NullReferenceException; every member then throws it on first
        /// use.
        /// </summary>
        private IBehavior _behavior;

        internal NPRecursorClass(ISource rh)
        {
            try
            {
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("SPRocessing:FFEQualizer:NPRecursor")).Resource;
            }
            catch (System.NullReferenceException)
            {
            }
        }
        /// <summary>
        /// Gets or sets the command timeout associated to :NPRecursor
        /// </summary>
        public virtual int CommandTimeout

        {
            get
            {
                // Syntaxes[0] and Syntaxes[1] are the set and query forms, matched to Invoke(0)
                // and Invoke(1).
                return ((IScpiBehaviorDescription)this._behavior.Syntaxes[0]).Timeout;
            }
            set
            {
                ((IScpiBehaviorDescription)this._behavior.Syntaxes[0]).Timeout = value;
            }
        }
        /// <summary>
        /// Gets or sets the query timeout associated to :NPRecursor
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
        /// Set the number of precursor taps. Off by default, it must be between 1 and 4
        /// </summary>
        /// <param name="number">Number of taps.</param>
        public virtual void Command(int number)

        {
            object[] args = new object[] {
                    number};
            // Counts outside 1 to 4 are not rejected here and go to the instrument as given.
            this._behavior.Invoke(0, args);
        }
        /// <summary>
        /// Set the number of precursor taps. Off by default, it must be between 1 and 4
        /// </summary>
        /// <param name="number">Number of taps.</param>
        public virtual void Command(string number)

        {
            // Text is passed unparsed, so "3" and 3 reach the same syntax in different forms.
            object[] args = new object[] {
                    number};
            this._behavior.Invoke(0, args);
        }
        /// <summary>
        /// Set the number of precursor taps. Off by default, it must be between 1 and 4
        /// </summary>
        public virtual void Query(out int nprecursor)

        {
            object[] args = new object[] {
                };
            object[] ret = this._behavior.Invoke(1, args);
            // ret[0] must be a boxed int; a boxed double such as 3.0 throws InvalidCastException
            // on this unboxing.
            nprecursor = ((int)(ret[0]));
        }
    }
}
