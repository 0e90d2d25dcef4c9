/*
 * Accepts null text, a run of digits or a single "*". For example, "12" passes, while "1*" fails
 * because the first match, "1", is shorter than the text.
 */
using System.Text.RegularExpressions;

namespace Keysight.CommandExpert.DataModel.Scpi
{
	public static class DynamicRepeatType
	{
		public const string Description = "DynamicRepeatType is either a non-negative integer or *.";
		private static Regex _regex = new Regex(@"[0-9]+|[*]");

		public static bool IsValid(string text)
		{
			if (text == null)
				return true;

			return _regex.Match(text).Value.Length == text.Length;
		}
	}
}
