/*
 * Accepts null or empty text; otherwise 1 to 21 letters, digits or underscores, and a leading
 * digit is allowed.
 */
using System.Text.RegularExpressions;

namespace Keysight.CommandExpert.DataModel.Scpi
{
	public static class EnumCharacterProgramData
	{
		private static Regex _regex = new Regex(@"[_a-zA-Z0-9]{1,21}");
		public static bool IsValid(string text)
		{
			if (string.IsNullOrEmpty(text))
				return true;

			return _regex.Match(text).Value.Length == text.Length;
		}
	}
}
