namespace Keysight.CommandExpert.DataModel.Scpi
{
    /// <summary>
    /// Defines the base class for all data formats.
    /// </summary>
    public abstract class ScpiFormat : SdlModelItem
    {
        #region Constructors

        /// <summary>
        /// Each concrete format returns its Name constant as FormatName, which ResponseType uses to
        /// recreate it.
        /// </summary>
        protected ScpiFormat()
            : base ()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the name of the parameter format.
        /// </summary>
        public abstract string FormatName { get; }

        #endregion
    }
}
