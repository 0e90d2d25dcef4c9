/*
 * Reads one response parameter with its parser-formatter and queues the value in context.Values.
 * Each parameter after the first must begin with a comma, and spaces on both sides of the comma
 * are skipped.
 */
using System;
using Keysight.CommandExpert.Scpi.ParserFormatters.CharacterParserFormatter;

namespace Keysight.CommandExpert.Scpi.Instructions
{
  public class PopParameter : ParameterInstruction
  {
    static readonly char _separator = ',';

    public PopParameter(IParserFormatter parserFormatter)
      : this(parserFormatter, null)
    {
    }

    public PopParameter(IParserFormatter parserFormatter, string name)
      : base(name)
    {
      ParserFormater = parserFormatter;
    }

    public IParserFormatter ParserFormater { get; private set; }

    protected override void DoExecute(ExecutionContext context)
    {
      context.InputStream.PopSpaces();

      // A missing comma is accepted only at line end on an Optional parameter. For example, the
      // response "5\n" read against two parameters, the second being optional, yields one queued
      // value.
      if (!context.FirstParameter)
      {
        var c = (char)context.InputStream.Peek();
        if(c != _separator)
        {
          if (c == '\n' && Optional)
            return;

          throw new FormatException("Unable to parse SCPI response");
        }

        context.InputStream.Read();
        context.InputStream.PopSpaces();
      }

      // An empty enum parameter at line end queues nothing and leaves FirstParameter unchanged.
      if(ParserFormater is EnumParserFormatter && Convert.ToInt32(context.InputStream.Peek()) == '\n')
      {
        // An string enum parameter was empty, and we leave the stream empty
        // as it would be if a no-value-parameter is found and the scpi indicates
        // the parameter is optional
        return;
      }

      object value;
      if(!ParserFormater.TryParse(context.InputStream, out value))
      {
        // A failed parse queues nothing when the parameter is optional; a required parameter
        // throws instead.
        if(Optional)
        {
          return;
        }
        throw new FormatException("Unable to parse SCPI response");
      }

      // Clearing FirstParameter here makes the next parameter instruction expect a comma.
      context.Values.Enqueue(value);
      context.FirstParameter = false;
    }
  }
}
