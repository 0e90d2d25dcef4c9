/*
 * Pairs a FormatType with at most one detail: an enum definition, a block element layout or a
 * suffix format. The constructor used decides which detail is set; the others stay null.
 */
using Keysight.CommandExpert.DataModel.Scpi;

namespace Keysight.CommandExpert.Scpi
{
    /// <summary>
    /// A SCPI data format with its enum, block element or suffix details.
    /// </summary>
    public class ScpiDataFormat
    {
        /// <summary>
        /// Plain formats such as NR1Numeric or String use this constructor and carry no detail.
        /// </summary>
        public ScpiDataFormat(FormatType type)
        {
            Type = type;
        }

        public ScpiDataFormat(FormatType type, EnumDefinition enumFormat)
            : this(type)
        {
            EnumFormat = enumFormat;
        }

        public ScpiDataFormat(FormatType type, ScpiBlockElementFormat elementFormat)
            : this(type)
        {
            ElementFormat = elementFormat;
        }

        public ScpiDataFormat(FormatType type, ScpiSuffixFormat suffixFormat)
            : this(type)
        {
            SuffixFormat = suffixFormat;
        }

        public FormatType Type { get; private set; }

        public EnumDefinition EnumFormat { get; private set; }

        public ScpiBlockElementFormat ElementFormat { get; private set; }

        public ScpiSuffixFormat SuffixFormat { get; private set; }
    }
}
