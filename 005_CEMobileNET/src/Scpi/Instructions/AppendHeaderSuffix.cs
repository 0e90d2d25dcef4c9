/*
 * Writes a keyword followed by the text of the next value from context.Values, converted by
 * Helper.ToString. The value is always taken from the queue, even when nothing is written, so
 * later instructions still receive their own values. Keyword omission and short form follow the
 * connection's settings, and the colon rule matches AppendHeader.
 */
using System;
using System.Linq;
using Keysight.CommandExpert.Common;

namespace Keysight.CommandExpert.Scpi.Instructions
{
    public class AppendHeaderSuffix : IInstruction
    {
        private IScpiConnection _connection;

        public AppendHeaderSuffix(string header, string shortHeader, bool isDefault, IScpiConnection connection)
        {
            Header = header;
            ShortHeader = shortHeader;
            IsDefault = isDefault;
            _connection = connection;
        }

        public string Header { get; private set; }

        public string ShortHeader { get; private set; }

        public bool IsDefault { get; private set; }

        public void Execute(ExecutionContext context)
        {
            if (context.Values.Count < 1)
            {
                throw new System.FormatException("Not enough parameters specified for SCPI command.");
            }
            object value = context.Values.Dequeue();

            // The keyword is omitted only when it is a default and no suffix value was given.
            if (_connection.OmitDefaultKeywords && IsDefault && value == null)
            {
                return;
            }

            if (Header[0] != '*' && !context.Reduced)
            {
                context.OutputStream.Append(':');
            }

            if (_connection.UseShortFormKeywords)
            {
                context.OutputStream.Append(ShortHeader);
            }
            else
            {
                context.OutputStream.Append(Header);
            }

            // A null value writes the keyword without a suffix; a failed conversion is ignored,
            // with the same result.
            if (value != null)
            {
                try
                {
                    context.OutputStream.Append(Helper.ToString(value));
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
