/*
 * Parses enum names case-insensitively from text such as "Mode=Auto", using the part after '=' and
 * returning defaultValue on null or failure.
 */
using System;

namespace Keysight.TelleTra.App.ScopeMobile {
	internal static class EnumHelper {
		public static T ToEnum<T>(this string enumString, T defaultValue) {
			try {
				if (enumString == null) return defaultValue;
				int pos = enumString.IndexOf('=');
				if (pos > 0) enumString = enumString.Substring(pos + 1);
				return (T)Enum.Parse(typeof(T), enumString, true /* ignore case */);
			} catch (Exception) {
				return defaultValue;
			}
		}
	}
}
