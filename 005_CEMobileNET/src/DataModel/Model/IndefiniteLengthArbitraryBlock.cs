namespace Keysight.CommandExpert.DataModel.Scpi
{
    /// <summary>
    /// A type of arbitrary block data. The indefinite length arbitrary block response data has the form #0<data><NL>.
    /// When sent as a program message, <NL> represents and implied message terminator.
    /// </summary>
    public class IndefiniteLengthArbitraryBlock : ArbitraryBlock
    {
        #region Fields

        /// <summary>
        /// The indefinite length arbitrary block format name.
        /// </summary>
        public const string Name = "IndefiniteLengthArbitraryBlock";

        #endregion
        /// <summary>
        /// Initializes a new instance of the <see cref="IndefiniteLengthArbitraryBlock"/> class.
        /// </summary>
        public IndefiniteLengthArbitraryBlock()
        {
        }

        #region Properties

        /// <summary>
        /// Returns its own Name, which ResponseType maps back to this class. The plain
        /// "ArbitraryBlock" name there builds a DefiniteLengthArbitraryBlock instead.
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
