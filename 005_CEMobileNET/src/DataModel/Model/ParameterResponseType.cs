namespace Keysight.CommandExpert.DataModel.Scpi
{
    /// <summary>
    /// Defines the base class for parameter and response types.
    /// </summary>
    public abstract class ParameterResponseType : SdlModelItem
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ParameterResponseType"/> class.
        /// </summary>
        protected ParameterResponseType()
            : base()
        {
        }
    }
}
