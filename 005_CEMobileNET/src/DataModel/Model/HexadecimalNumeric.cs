namespace Keysight.CommandExpert.DataModel.Scpi
{
    /// <summary>
    /// The hexadecimal numeric model specifies the data byte(s) are to be converted from a hexadecimal (0-9,A-F) representation into a base 10 number.
    /// </summary>
    public class HexadecimalNumeric : ScpiFormat
    {
        #region Fields

        /// <summary>
        /// The hexadecimal numeric format name.
        /// </summary>
        public const string Name = "HexadecimalNumeric";

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="HexadecimalNumeric"/> class.
        /// </summary>
        public HexadecimalNumeric()
        {
        }

        #region Properties

        /// <summary>
        /// Returns the Name constant. ResponseType.FormatName switches on that same constant to
        /// create this type, so the two stay matched if it is renamed.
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
