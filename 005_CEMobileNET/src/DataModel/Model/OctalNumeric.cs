namespace Keysight.CommandExpert.DataModel.Scpi
{
    /// <summary>
    /// The octal numeric model specifies the data byte(s) are to be converted from an octal (0-7) representation into a base 10 number.
    /// </summary>
    public class OctalNumeric : ScpiFormat
    {
        #region Fields

        /// <summary>
        /// The octal numeric format name.
        /// </summary>
        public const string Name = "OctalNumeric";

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="OctalNumeric"/> class.
        /// </summary>
        public OctalNumeric()
            : base()
        {
        }

        #region Properties

        /// <summary>
        /// Returns Name. Assigning this string to ResponseType.FormatName creates a fresh
        /// OctalNumeric and discards the previous format.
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
