/*
 * Accepts null or empty text; otherwise the text must be a letter followed by at most 20 letters,
 * digits or underscores.
 */
using System.Text.RegularExpressions;

namespace Keysight.CommandExpert.DataModel.Scpi
{
	public static class CharacterProgramData
	{
		private static Regex _regex = new Regex(@"[a-zA-Z][_a-zA-Z0-9]{0,20}");

		public static bool IsValid(string text)
		{
			if (string.IsNullOrEmpty(text))
				return true;

			return _regex.Match(text).Value.Length == text.Length;
		}
	}
}
