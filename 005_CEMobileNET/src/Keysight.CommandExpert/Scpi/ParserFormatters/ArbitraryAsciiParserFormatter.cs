using Keysight.CommandExpert.DataModel;
using System.Text;
using System;

namespace Keysight.CommandExpert.Scpi.ParserFormatters
{
  /// <summary>
  /// An IParserFormatter that reads bytes until LF is found.
  /// It only supports string datatypes
  /// </summary>
  public class ArbitraryAsciiParserFormatter : IParserFormatter
  {
    private static readonly ArbitraryAsciiParserFormatter _default =
      new ArbitraryAsciiParserFormatter();

    private ArbitraryAsciiParserFormatter()
    {
    }

    /// <summary>
    /// Returns the shared instance only for scalar string types. Any other type, including
    /// non-scalars, yields null.
    /// </summary>
    public static IParserFormatter Create(
      DataType type, 
      ScpiDataFormat format)
    {
      var t = type as ScalarType;
      if (t != null && t.BaseType == BaseType.String)
      {
        return _default;
      }

      return null;
    }

    public bool TryParse(ScpiStream stream, out object value)
    {
      var sb = new StringBuilder();

      // The terminating LF is peeked but not consumed, so it stays for the step that pops the
      // response end. An immediate LF yields an empty string.
      while (stream.Peek() != '\n')
      {
        sb.Append((char)stream.Read());
      }

      value = sb.ToString();
      return true;
    }

    public bool TryFormat(ScpiStream stream, object value)
    {
      if (!(value is string))
      {
        return false;
      }

      // The string is written as is, with no quoting or escaping.
      stream.Append((string)value);
      return true;
    }

    public bool IsPreferredType(object value)
    {
      return value is string;
    }

    public object DefaultValue
    {
      get { return string.Empty; }
    }

    public byte[] DefaultStreamValue
    {
      // We just need to wait until an Bare linefeed "\n" character, no length
      // to wait.
      get { return Encoding.ASCII.GetBytes("\n"); }
    }
  }
}
