/*
 * Writes one SCPI keyword into the output stream. Built with a connection, it omits keywords
 * marked as default when the connection asks for that, and picks the short form when requested.
 * Built from a single header, it always writes that text. A colon goes before the keyword unless
 * the keyword starts with '*' or the context is Reduced.
 */
namespace Keysight.CommandExpert.Scpi.Instructions
{
    public class AppendHeader : IInstruction
    {
        private IScpiConnection _connection;

        public AppendHeader(string header, string shortHeader, bool isDefault, IScpiConnection connection)
        {
            Header = header;
            ShortHeader = shortHeader;
            IsDefault = isDefault;
            _connection = connection;
        }

        /// <summary>
        /// There is no connection, so Execute takes the plain branch and never consults ShortHeader
        /// or IsDefault.
        /// </summary>
        public AppendHeader(string header)
        {
            Header = header;
            ShortHeader = header;
            IsDefault = false;
            _connection = null;
        }

        public string Header { get; private set; }

        public string ShortHeader { get; private set; }

        public bool IsDefault { get; private set; }

        public void Execute(ExecutionContext context)
        {
            if (_connection == null)
            {
                // Header "MEAS" becomes ":MEAS", while "*RST" is written without a colon.
                if (Header[0] != '*' && !context.Reduced)
                {
                    context.OutputStream.Append(':');
                }
                context.OutputStream.Append(Header);
            }
            else
            {
                if (_connection.OmitDefaultKeywords && IsDefault)
                {
                    // Both the keyword and its colon are left out.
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
            }
        }
    }
}
