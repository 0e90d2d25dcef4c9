namespace Keysight.CommandExpert.DataModel.Scpi
{
    /// <summary>
    /// Defines the base class for all SDL IDF model items.
    /// </summary>
    public abstract class IdfModelItem : DataModelItem
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="IdfModelItem"/> class.
        /// </summary>
        protected IdfModelItem()
            : base(null)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the root IDF item.
        /// </summary>
        public IdfModel RootModel
        {
            // Null when the top of the hierarchy is not an IdfModel, because the cast uses as
            // instead of throwing.
            get
            {
                return this.Root as IdfModel;
            }
        }

        #endregion
    }
}
