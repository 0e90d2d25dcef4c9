namespace Keysight.CommandExpert.DataModel.Scpi
{
    using System.Text.RegularExpressions;

    /// <summary>
    /// Defines functionality for repeated capability strings.
    /// </summary>
    public static class RepeatedCapabilitySuffix
    {
        #region Fields

        /// <summary>
        /// The regular expression for an identifier string.
        /// </summary>
        private static Regex _regex = new Regex(@"[0-9]+:[0-9]+|[0-9]+|\*|[a-zA-Z][_a-zA-Z0-9]{0,11}");

        #endregion

        #region Methods

        /// <summary>
        /// Determines if the specified string conforms to identifier format.
        /// </summary>
        /// <param name="text"></param>
        /// <returns>true if the string conforms to identifier format; otherwise, false.</returns>
        public static bool IsValid(string text)
        {
            // identifiers are optional...
            if (string.IsNullOrEmpty(text))
            {
                // Null or empty is valid. Otherwise the whole text must be a range such as "1:4",
                // digits such as "3", "*", or a name of at most 12 characters that starts with a
                // letter.
                return true;
            }

            // validate that the whole string matches the regex pattern...
            return _regex.Match(text).Value.Length == text.Length;
        }

        #endregion
    }
}
