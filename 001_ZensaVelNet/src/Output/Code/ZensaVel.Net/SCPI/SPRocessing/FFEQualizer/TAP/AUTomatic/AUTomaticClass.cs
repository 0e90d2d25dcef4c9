using Keysight.CommandExpert.InstrumentAbstraction;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.FFEQualizer.TAP.AUTomatic
{
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

    /// <summary>
    /// Starts the equalizer coefficient calculations. Coefficients are based on  the estimated channel response, the selected data line code, and the  selected maximum and minimum jitter levels.
    /// </summary>
    public class AUTomaticClass

    {

        /// <summary>
        /// Null when the lookup threw NullReferenceException; Command and the timeout then throw
        /// it.
        /// </summary>
        private IBehavior _behavior;

        internal AUTomaticClass(ISource rh)
        {
            try
            {
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("SPRocessing:FFEQualizer:TAP:AUTomatic")).Resource;
            }
            catch (System.NullReferenceException)
            {
            }
        }
        /// <summary>
        /// Gets or sets the command timeout associated to :AUTomatic
        /// </summary>
        public virtual int CommandTimeout

        {
            get
            {
                // This node is command-only: the class reads only Syntaxes[0] and offers no Query
                // or QueryTimeout.
                return ((IScpiBehaviorDescription)this._behavior.Syntaxes[0]).Timeout;
            }
            set
            {
                ((IScpiBehaviorDescription)this._behavior.Syntaxes[0]).Timeout = value;
            }
        }
        /// <summary>
        /// Starts the equalizer coefficient calculations. Coefficients are based on  the estimated channel response, the selected data line code, and the  selected maximum and minimum jitter levels.
        /// </summary>
        public virtual void Command()

        {
            // The command takes no arguments, so an empty array is passed, not null.
            object[] args = new object[] {
                };
            this._behavior.Invoke(0, args);
        }
    }
}
