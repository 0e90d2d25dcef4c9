/*
 * Combines several parser-formatters for one parameter. Parsing rewinds the stream before each
 * member and takes the first success. Formatting makes two passes: first over members that prefer
 * the value's type, then over all members, rewinding after each failed try. Defaults come from the
 * first member.
 */
using System;
using System.Collections.Generic;

namespace Keysight.CommandExpert.Scpi.ParserFormatters
{
    /// <summary>
    /// Several parser-formatters for one parameter: parsing tries each in turn,
    /// formatting prefers the one whose type matches the value.
    /// </summary>
    public class GroupParserFormatter : IParserFormatter
    {
        public GroupParserFormatter(IList<IParserFormatter> parserFormatters)
        {
            // The list is copied, so later changes to the caller's list do not affect the group.
            ParserFormatters = new List<IParserFormatter>(parserFormatters).AsReadOnly();
        }

        public IList<IParserFormatter> ParserFormatters { get; private set; }

        public bool TryParse(ScpiStream stream, out object value)
        {
            long pos = stream.Position;
            foreach (IParserFormatter pf in ParserFormatters)
            {
                stream.Position = pos;
                try
                {
                    // A FormatException from a member counts as a failed try and moves on to the
                    // next member; other exceptions propagate.
                    if (pf.TryParse(stream, out value))
                        return true;
                }
                catch (FormatException)
                {
                }
            }
            // When every member fails, the stream is left where parsing started and value holds
            // the first member's default.
            stream.Position = pos;
            value = DefaultValue;
            return false;
        }

        public bool TryFormat(ScpiStream stream, object value)
        {
            long pos = stream.Position;
            foreach (IParserFormatter pf in ParserFormatters)
            {
                if (pf.IsPreferredType(value) && pf.TryFormat(stream, value))
                    return true;
                stream.Position = pos;
            }
            // The second pass lets a member accept a value of a type it does not prefer, once no
            // preferring member succeeded; each failed try rewinds, so false leaves the stream
            // where formatting began.
            foreach (IParserFormatter pf in ParserFormatters)
            {
                if (pf.TryFormat(stream, value))
                    return true;
                stream.Position = pos;
            }
            return false;
        }

        public bool IsPreferredType(object value)
        {
            foreach (IParserFormatter pf in ParserFormatters)
                if (pf.IsPreferredType(value))
                    return true;
            return false;
        }

        /// <summary>
        /// The group needs at least one member, or both defaults throw on the index.
        /// </summary>
        public object DefaultValue { get { return ParserFormatters[0].DefaultValue; } }

        public byte[] DefaultStreamValue { get { return ParserFormatters[0].DefaultStreamValue; } }
    }
}
