namespace Keysight.CommandExpert.DataModel.Scpi
{
    /// <summary>
    /// A response is the information that is returned by a query.
    /// </summary>
    public class Response : ParameterResponse
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Response"/> class.
        /// </summary>
        public Response(string name)
            : base(name)
        {
        }

        #endregion
    }
}
