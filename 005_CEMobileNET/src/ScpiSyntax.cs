/*
 * Turns one data-model syntax into three instruction arrays: the command instructions from the
 * generation data, with AppendQuery added for a query; one AppendParameter per parameter ending in
 * AppendEnd; and, for a query, one PopParameter per response ending in PopEnd. Each parameter or
 * response gets its format list from its type, then a parser-formatter built from those formats
 * with the shared cache, wrapped for repetition when asked. Until an Initialize overload runs,
 * Parameters, CommandInstructions and ParameterInstructions are null, while ResponseInstructions
 * is already an empty array.
 */
using System.Collections.Generic;
using System.Globalization;
using Keysight.CommandExpert.DataModel.Scpi;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.Scpi.Instructions;
using Keysight.CommandExpert.Scpi.ParserFormatters;

namespace Keysight.CommandExpert.Scpi
{
    /// <summary>
    /// One command or query syntax of a ScpiCommand, as the instructions that format it and parse its response.
    /// </summary>
    public class ScpiSyntax : IScpiBehaviorDescription
    {
        /// <summary>
        /// One shared empty array, so a command syntax exposes no response instructions rather than
        /// null.
        /// </summary>
        private static readonly IInstruction[] _none = new IInstruction[0];

        public ScpiSyntax()
        {
            // -1 stands unless InitializeCommon finds a timeout value on the syntax.
            Timeout = -1;
            ResponseInstructions = _none;
        }

        /// <summary>Timeout in milliseconds; -1 uses the connection's DefaultTimeout.</summary>
        public int Timeout { get; set; }

        public IList<IParameterDescription> Parameters { get; private set; }

        public IInstruction[] CommandInstructions { get; private set; }

        public IInstruction[] ParameterInstructions { get; private set; }

        public IInstruction[] ResponseInstructions { get; private set; }

        public ScpiErrorInfo ErrorInfo { get; private set; }

        public void Initialize(CommandSyntax context, ScpiGenerationData generationData)
        {
            InitializeCommon(context, generationData, false);
        }

        public void Initialize(QuerySyntax context, ScpiGenerationData generationData)
        {
            // With query set, the common step appends AppendQuery after the shared command
            // instructions.
            InitializeCommon(context, generationData, true);

            List<IInstruction> responses = new List<IInstruction>();
            foreach (Response response in context.Responses)
            {
                IParserFormatter pf = GetParserFormatter(response, GetResponseFormats(response, generationData), generationData);
                responses.Add(new PopParameter(pf, response.Name));
            }
            // PopEnd closes the response after all values; with no responses the array holds
            // PopEnd alone.
            responses.Add(new PopEnd());
            ResponseInstructions = responses.ToArray();
        }

        private void InitializeCommon(Syntax context, ScpiGenerationData generationData, bool query)
        {
            if (context.TimeoutValue.HasValue)
                Timeout = context.TimeoutValue.Value;
            // The generation data's error info wins; otherwise the default is used.
            ErrorInfo = generationData.ErrorInfo ?? ScpiErrorInfo.DefaultErrorInfo;

            // A copy, so adding AppendQuery does not change the generation data's own list.
            List<IInstruction> command = new List<IInstruction>(generationData.CommandInstructions);
            if (query)
                command.Add(new AppendQuery());
            CommandInstructions = command.ToArray();

            // Suffix parameters come first and get no instruction here: with two suffixes and
            // three parameters, Parameters holds five entries while ParameterInstructions holds
            // four, three AppendParameter and AppendEnd.
            List<IParameterDescription> parameters = new List<IParameterDescription>(generationData.SuffixParameters);
            List<IInstruction> instructions = new List<IInstruction>();
            foreach (Parameter parameter in context.Parameters)
            {
                ScpiParameter scpiParameter = new ScpiParameter();
                scpiParameter.Initialize(parameter, GetParameterFormats(parameter, generationData), generationData);
                parameters.Add(scpiParameter);
                // The parser-formatter is built from the same types and formats stored on the
                // ScpiParameter, so the description and the instruction agree; the parameter's
                // Optional flag is carried onto the instruction.
                IParserFormatter pf = WrapRepeat(parameter, ScpiHelper.GetParserFormatter(scpiParameter.TypesAndFormats, generationData.PfCache));
                instructions.Add(new AppendParameter(pf, parameter.Name) { Optional = parameter.Optional });
            }
            instructions.Add(new AppendEnd());
            Parameters = parameters.AsReadOnly();
            ParameterInstructions = instructions.ToArray();
        }

        private static IParserFormatter GetParserFormatter(ParameterResponse item, List<ScpiDataFormat> formats, ScpiGenerationData generationData)
        {
            List<ScpiTypeAndFormats> typesAndFormats;
            generationData.CreateAllTypesAndFormats(item.SemanticType, formats, out typesAndFormats);
            return WrapRepeat(item, ScpiHelper.GetParserFormatter(typesAndFormats, generationData.PfCache));
        }

        private static IParserFormatter WrapRepeat(ParameterResponse item, IParserFormatter pf)
        {
            // Without a parser-formatter the source cannot be loaded; the item name goes into the
            // message.
            if (pf == null)
                throw new SourceLoadException(string.Format("No SCPI format for '{0}'", item.Name));
            // A null, empty or "0" Repeat means a single value; "*" becomes count -1 and "4"
            // becomes 4, and any other text makes int.Parse throw FormatException.
            if (string.IsNullOrEmpty(item.Repeat) || item.Repeat == "0")
                return pf;
            int count = item.Repeat == "*" ? -1 : int.Parse(item.Repeat, CultureInfo.InvariantCulture);
            return new RepeatParserFormatter(pf, count);
        }

        internal static List<ScpiDataFormat> GetParameterFormats(Parameter parameter, ScpiGenerationData generationData)
        {
            List<ScpiDataFormat> formats = new List<ScpiDataFormat>();
            // A type item that is not a ParameterType yields no formats.
            ParameterType type = parameter.TypeItem as ParameterType;
            if (type == null)
                return formats;
            // The list order follows the checks: decimal, non-decimal, character, string,
            // expression, arbitrary block.
            if (type.DecimalNumericFormat != null)
            {
                // For a decimal format an enum reference takes precedence over suffix info; with
                // neither, the plain decimal format is used.
                if (type.DecimalNumericFormat.EnumReference != null)
                    formats.Add(generationData.GetEnumFormat(type.DecimalNumericFormat.EnumReference, FormatType.DecimalNumeric));
                else if (type.DecimalNumericFormat.SuffixInfo != null)
                    formats.Add(generationData.GetSuffixFormat(type.DecimalNumericFormat.SuffixInfo));
                else
                    formats.Add(ScpiDataFormatCache.DecimalFormat);
            }
            if (type.NonDecimalNumericFormat != null)
                formats.Add(ScpiDataFormatCache.NonDecimalFormat);
            if (type.CharacterFormat != null)
            {
                if (type.CharacterFormat.EnumReference != null)
                    formats.Add(generationData.GetEnumFormat(type.CharacterFormat.EnumReference, FormatType.Character));
                else
                    formats.Add(ScpiDataFormatCache.CharacterFormat);
            }
            if (type.StringFormat != null)
                formats.Add(ScpiDataFormatCache.StringFormat);
            if (type.ExpressionFormat != null)
                formats.Add(ScpiDataFormatCache.ExpressionFormat);
            if (type.ArbitraryBlockFormat != null)
            {
                ArbitraryBlockElement element = type.ArbitraryBlockFormat.Element;
                // A block without an element description uses the shared plain block format;
                // otherwise the format cache supplies one for that element.
                formats.Add(element == null
                    ? ScpiDataFormatCache.ArbitraryBlockFormat
                    : generationData.FormatCache.GetArbitraryBlockFormat(ToElementFormat(element)));
            }
            return formats;
        }

        private static List<ScpiDataFormat> GetResponseFormats(Response response, ScpiGenerationData generationData)
        {
            List<ScpiDataFormat> formats = new List<ScpiDataFormat>();
            ResponseType type = response.TypeItem as ResponseType;
            // No response type or no data format gives an empty list.
            if (type == null || type.DataFormat == null)
                return formats;
            VariantFormat variant = type.DataFormat as VariantFormat;
            if (variant != null)
            {
                // A variant contributes one format per member that is set, in this fixed order:
                // NR1, NR2, NR3, hex, octal, binary, character, string, expression, definite
                // block, indefinite block, arbitrary ASCII.
                foreach (ScpiFormat format in new ScpiFormat[] { variant.NR1Format, variant.NR2Format, variant.NR3Format,
                    variant.HexFormat, variant.OctalFormat, variant.BinaryFormat, variant.CharacterFormat, variant.StringFormat,
                    variant.ExpressionFormat, variant.DefiniteBlockFormat, variant.IndefiniteBlockFormat, variant.ArbitraryAsciiFormat })
                {
                    if (format != null)
                        formats.Add(GetResponseFormat(format, generationData));
                }
            }
            else
            {
                formats.Add(GetResponseFormat(type.DataFormat, generationData));
            }
            return formats;
        }

        private static ScpiDataFormat GetResponseFormat(ScpiFormat format, ScpiGenerationData generationData)
        {
            // NR1 and character formats are checked first because only they can point to an enum,
            // which gets its own format from the generation data.
            NR1Numeric nr1 = format as NR1Numeric;
            if (nr1 != null)
                return nr1.EnumReference != null ? generationData.GetEnumFormat(nr1.EnumReference, FormatType.NR1Numeric) : ScpiDataFormatCache.NR1Format;
            Character character = format as Character;
            if (character != null)
                return character.EnumReference != null ? generationData.GetEnumFormat(character.EnumReference, FormatType.Character) : ScpiDataFormatCache.CharacterFormat;
            if (format is NR2Numeric)
                return ScpiDataFormatCache.NR2Format;
            if (format is NR3Numeric)
                return ScpiDataFormatCache.NR3Format;
            if (format is HexadecimalNumeric)
                return ScpiDataFormatCache.HexFormat;
            if (format is OctalNumeric)
                return ScpiDataFormatCache.OctFormat;
            if (format is BinaryNumeric)
                return ScpiDataFormatCache.BinFormat;
            if (format is StringFormat)
                return ScpiDataFormatCache.StringFormat;
            if (format is Expression)
                return ScpiDataFormatCache.ExpressionFormat;
            if (format is ArbitraryAscii)
                return ScpiDataFormatCache.ArbitraryAsciiFormat;
            ArbitraryBlock block = format as ArbitraryBlock;
            if (block != null)
            {
                // Indefinite length is told by the block's runtime type; any other ArbitraryBlock
                // is treated as definite.
                bool indefinite = block is IndefiniteLengthArbitraryBlock;
                if (block.Element == null)
                    return indefinite ? ScpiDataFormatCache.IndefiniteLengthBlockFormat : ScpiDataFormatCache.DefiniteLengthBlockFormat;
                ScpiBlockElementFormat element = ToElementFormat(block.Element);
                return indefinite ? generationData.FormatCache.GetIndefiniteBlockFormat(element) : generationData.FormatCache.GetDefiniteBlockFormat(element);
            }
            // Any other format kind stops loading, with the format's name in the message.
            throw new SourceLoadException(string.Format("Unknown SCPI response format '{0}'", format.FormatName));
        }

        private static ScpiBlockElementFormat ToElementFormat(ArbitraryBlockElement element)
        {
            // Copies the element's block format, type and separator into the form the format cache
            // takes.
            return new ScpiBlockElementFormat(element.BlockFormat, element.BlockType, element.Separator);
        }
    }
}
