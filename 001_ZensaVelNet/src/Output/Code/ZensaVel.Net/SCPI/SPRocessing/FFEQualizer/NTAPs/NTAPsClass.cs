using Keysight.CommandExpert.InstrumentAbstraction;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.FFEQualizer.NTAPs
{
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

    /// <summary>
    /// Set the number of postcursor taps. Default is 8. Must be between 1 and 16.
    /// </summary>
    /// <param name="number">Number of taps.</param>
    public class NTAPsClass

    {

        /// <summary>
        /// Left null if the lookup threw NullReferenceException; later members then throw that
        /// exception.
        /// </summary>
        private IBehavior _behavior;

        internal NTAPsClass(ISource rh)
        {
            try
            {
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("SPRocessing:FFEQualizer:NTAPs")).Resource;
            }
            catch (System.NullReferenceException)
            {
            }
        }
        /// <summary>
        /// Gets or sets the command timeout associated to :NTAPs
        /// </summary>
        public virtual int CommandTimeout

        {
            get
            {
                // Index 0 times the set form and index 1 the query form, the same indices Invoke
                // uses.
                return ((IScpiBehaviorDescription)this._behavior.Syntaxes[0]).Timeout;
            }
            set
            {
                ((IScpiBehaviorDescription)this._behavior.Syntaxes[0]).Timeout = value;
            }
        }
        /// <summary>
        /// Gets or sets the query timeout associated to :NTAPs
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
        /// Set the number of postcursor taps. Default is 8. Must be between 1 and 16.
        /// </summary>
        /// <param name="number">Number of taps.</param>
        public virtual void Command(int number)

        {
            object[] args = new object[] {
                    number};
            // The 1 to 16 range is not enforced here; 0 or 17 go out as given.
            this._behavior.Invoke(0, args);
        }
        /// <summary>
        /// Set the number of postcursor taps. Default is 8. Must be between 1 and 16.
        /// </summary>
        /// <param name="number">Number of taps.</param>
        public virtual void Command(string number)

        {
            object[] args = new object[] {
                    number};
            // The string is forwarded untouched, with no parse into an int first.
            this._behavior.Invoke(0, args);
        }
        /// <summary>
        /// Set the number of postcursor taps. Default is 8. Must be between 1 and 16.
        /// </summary>
        public virtual void Query(out int ntaps)

        {
            object[] args = new object[] {
                };
            object[] ret = this._behavior.Invoke(1, args);
            // Needs a boxed int in ret[0]; a boxed long or double throws InvalidCastException.
            ntaps = ((int)(ret[0]));
        }
    }
}
