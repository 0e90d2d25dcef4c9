namespace Keysight.CommandExpert.Scpi.ParserFormatters
{
    /// <summary>
    /// A parser-formatter of binary data (blocks).
    /// </summary>
    public interface IBinaryParserFormatter : IParserFormatter
    {
    }
}
