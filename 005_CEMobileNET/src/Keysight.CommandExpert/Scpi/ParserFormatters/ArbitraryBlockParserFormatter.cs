/*
 * Hands creation of arbitrary-block parser-formatters to DefiniteLengthBlockParserFormatter,
 * passing type and format unchanged.
 */
using Keysight.CommandExpert.DataModel;

namespace Keysight.CommandExpert.Scpi.ParserFormatters
{
  public class ArbitraryBlockParserFormatter
  {
    public static IParserFormatter GetParserFormatter(DataType type, ScpiDataFormat format)
    {
      return DefiniteLengthBlockParserFormatter.GetParserFormatter(type, format);
    }
  }
}
