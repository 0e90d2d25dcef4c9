/*
 * Parses and formats character data that must name a member of an enum definition. Both directions
 * go through Find, which scans the members in order. It returns the mnemonic of the first member
 * whose mnemonic or alias equals the text, ignoring case, either in full or in short form. Parsing
 * reads a token with the shared character token reader and keeps that token as read. Formatting
 * writes the matched member's full mnemonic instead of the text it was given.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Keysight.CommandExpert.DataModel.Scpi;

namespace Keysight.CommandExpert.Scpi.ParserFormatters.CharacterParserFormatter
{
    /// <summary>
    /// Character data restricted to the members of an SDL enum. A member matches its mnemonic,
    /// its short form (upper case letters and digits) or an alias, in any case. A command sends
    /// the member's mnemonic; a response gives the text the instrument sent (e.g. "POS").
    /// </summary>
    public class EnumParserFormatter : IParserFormatter
    {
        private readonly List<EnumMember> _members = new List<EnumMember>();

        public EnumParserFormatter(EnumDefinition enumFormat)
        {
            // A definition with null Members gives an empty list, so nothing parses or formats and
            // DefaultValue is empty.
            if (enumFormat.Members != null)
                _members.AddRange(enumFormat.Members);
        }

        public bool TryParse(ScpiStream stream, out object value)
        {
            // Whenever parsing returns false, value is left as the first member's mnemonic.
            value = DefaultValue;
            string token = Keysight.CommandExpert.Scpi.CharacterParserFormatter.ReadToken(stream);
            if (token.Length == 0)
                return false;
            if (Find(token) == null)
                return false;
            value = token;
            return true;
        }

        public bool TryFormat(ScpiStream stream, object value)
        {
            string s = value as string;
            // Whitespace is trimmed before matching, so " pos " with a member POSitive writes
            // POSitive.
            string mnemonic = s == null ? null : Find(s.Trim());
            if (mnemonic == null)
                return false;
            stream.Append(mnemonic);
            return true;
        }

        private string Find(string token)
        {
            foreach (EnumMember member in _members)
            {
                // Members are tried in order, and each member's mnemonic is checked before its
                // aliases; the first hit wins even if a later member also matches.
                if (Matches(member.Mnemonic, token))
                    return member.Mnemonic;
                foreach (string alias in member.Aliases)
                    if (Matches(alias, token))
                        return member.Mnemonic;
            }
            return null;
        }

        private static bool Matches(string mnemonic, string token)
        {
            // Only the full text or its exact short form matches: for "POSitive", both "pos" and
            // "positive" match, but "posi" does not.
            return string.Equals(mnemonic, token, StringComparison.OrdinalIgnoreCase)
                || string.Equals(Keysight.CommandExpert.Scpi.CharacterParserFormatter.ShortForm(mnemonic), token, StringComparison.OrdinalIgnoreCase);
        }

        public bool IsPreferredType(object value)
        {
            return value is string;
        }

        public object DefaultValue
        {
            // With no members the default is the empty string, and DefaultStreamValue is then an
            // empty byte array.
            get { return _members.Count > 0 ? _members[0].Mnemonic : string.Empty; }
        }

        public byte[] DefaultStreamValue
        {
            get { return Encoding.ASCII.GetBytes((string)DefaultValue); }
        }
    }
}
