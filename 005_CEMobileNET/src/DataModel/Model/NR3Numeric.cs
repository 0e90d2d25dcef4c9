namespace Keysight.CommandExpert.DataModel.Scpi
{
    /// <summary>
    /// Numeric values may contain both decimal points and exponential data. Examples of NR3 format values: 1.0E+01, +1.0E-01, -1.05E-15.
    /// </summary>
    public class NR3Numeric : ScpiFormat
    {
        #region Fields

        /// <summary>
        /// The NR3 Numeric format name.
        /// </summary>
        public const string Name = "NR3Numeric";

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="NR3Numeric"/> class.
        /// </summary>
        public NR3Numeric()
        {
        }

        #region Properties

        /// <summary>
        /// Returns Name, the string listed in ResponseType.FormatNames for this format.
        /// </summary>
        public override string FormatName
        {
            get
            {
                return Name;
            }
        }

        #endregion
    }
}
