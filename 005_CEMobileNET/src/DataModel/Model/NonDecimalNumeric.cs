namespace Keysight.CommandExpert.DataModel.Scpi
{
    /// <summary>
    /// The contents are to be interpreted as a Hexadecimal, Octal or Binary Number.
    /// </summary>
    public class NonDecimalNumeric : ScpiFormat
    {
        #region Fields

        /// <summary>
        /// The NonDecimalNumeric format name.
        /// </summary>
        public const string Name = "NonDecimalNumeric";

        #endregion

        public NonDecimalNumeric()
            : base ()
        {
        }

        #region Properties

        /// <summary>
        /// Returns Name. ResponseType.FormatNames does not list this name, so assigning it to
        /// ResponseType.FormatName clears DataFormat.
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
