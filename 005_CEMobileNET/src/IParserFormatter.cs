namespace Keysight.CommandExpert.Scpi
{
    /// <summary>
    /// Parses a value from, and formats a value into, a SCPI stream.
    /// </summary>
    public interface IParserFormatter
    {
        bool TryParse(ScpiStream stream, out object value);

        bool TryFormat(ScpiStream stream, object value);

        bool IsPreferredType(object value);

        object DefaultValue { get; }

        byte[] DefaultStreamValue { get; }
    }
}
