namespace Keysight.CommandExpert.DataModel.Scpi
{
    /// <summary>
    /// A parameter is an argument that is sent to a given command defined by the instrument driver.
    /// </summary>
    public class Parameter : ParameterResponse
    {
        public const string OptionalProperty = "Optional";

        private bool _optional;

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Parameter"/> class.
        /// </summary>
        public Parameter(string name)
            : base(name)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets a value indicating whether the argument is optional or not.
        /// </summary>
        public bool Optional
        {
            // Defaults to false, so a new parameter is required until it is marked optional.
            get
            {
                return _optional;
            }
            set
            {
                SetProperty(OptionalProperty, ref _optional, value);
            }
        }

        #endregion
    }
}
