/*
 * Helper constants and parsing for schema version strings.
 */
using System;
using System.Globalization;

namespace Keysight.CommandExpert.DataModel.Scpi
{
	static class Helper
	{
		public const string DefaultDevDocsDirName = "_documentation";

		/// <summary>
		/// Parses "major.minor" into major and minor.
		/// </summary>
		public static void ParseSchemaVersion(string ver, out int major, out int minor)
		{
			// For example, "3.1" gives 3 and 1, "2" gives 2 and 0, and "1.2.3" gives 1 and 2. Text
			// that is not a number makes int.Parse throw FormatException.
			string[] parts = ver.Split('.');

			major = int.Parse(parts[0], CultureInfo.InvariantCulture);
			if (parts.Length > 1)
				minor = int.Parse(parts[1], CultureInfo.InvariantCulture);
			else
				minor = 0;
		}
	}
}
