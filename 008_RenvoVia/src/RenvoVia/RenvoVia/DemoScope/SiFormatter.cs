/*
 * Turns a double into display text with an SI prefix and unit, configured through chained setters
 * that return the same instance. Format wraps the number in a MetricValue and takes its digit
 * count either from a fixed precision or from a resolution. Units starting with dB are rendered by
 * DBFormat and all others by MetricValue.ToPrecision. Trailing zeros can then be trimmed with
 * gobbleZeros, and in fixed mode ApplyPadding lines up decimal points and units. SetUnit must run
 * before Format for the dB and no-prefix rules to apply. Format writes back the precision field,
 * so each call starts from the value the previous call left.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Keysight.TelleTra.App.DemoScope {

	internal class SiFormatter {

		 /// <summary>
		 /// FT_UNKNOWN (the default) and FT_SHORT both end in the plain number-space-prefix-unit
		 /// branch of Format. Only FT_FIXED uses column padding, and only FT_SHORT_WITH_RESOLUTION
		 /// derives precision from the resolution.
		 /// </summary>
		 private enum FORMAT_TYPE : int {
			FT_UNKNOWN = 0,
			FT_FIXED,
			FT_SHORT,
			FT_SHORT_WITH_RESOLUTION
		}

		private static char SIFORMATTER_DEFAULT_PADDING = '0';
		private static char SIFORMATTER_DEFAULT_METRICPADCHAR = ' ';
		private static int SIFORMATTER_DEFAULT_MAXLENGTH = 0;
		private static bool SIFORMATTER_DEFAULT_ISDB = false;
		private static bool SIFORMATTER_DEFAULT_ISNOPREFIX = false;
		private static bool SIFORMATTER_DEFAULT_GOBBLE = false;
		private static bool SIFORMATTER_DEFAULT_BLANKFILL = true;
		private static int SIFORMATTER_DEFAULT_PRECISION = 4;
		private static FORMAT_TYPE SIFORMATTER_DEFAULT_FORMATTYPE = FORMAT_TYPE.FT_UNKNOWN;
		private static double SIFORMATTER_DEFAULT_RESOLUTION = 0;

		/// <summary>
		/// Holds 256 spaces, built by the constructor; ApplyPadding slices it, so any padding run
		/// must stay within 256 characters.
		/// </summary>
		private string SPACES;

		private string  unit = "";
		private int _precision = SIFORMATTER_DEFAULT_PRECISION;
		private bool _blankFill = SIFORMATTER_DEFAULT_BLANKFILL;
		private bool _doGobbleZeros = SIFORMATTER_DEFAULT_GOBBLE;
		private bool isDbUnit = SIFORMATTER_DEFAULT_ISDB;

		private bool isNoPrefixUnit = SIFORMATTER_DEFAULT_ISNOPREFIX;
		private int _maxLength = SIFORMATTER_DEFAULT_MAXLENGTH;
		private char _metricPadChar = SIFORMATTER_DEFAULT_METRICPADCHAR;
		private char _padding = SIFORMATTER_DEFAULT_PADDING;
		private FORMAT_TYPE formatType = SIFORMATTER_DEFAULT_FORMATTYPE;
		private double _resolution = SIFORMATTER_DEFAULT_RESOLUTION;
		private bool unitAlignment = true;

		public static ISet<string> NON_PREFIX_UNITS = new HashSet<string>() { "%", "dB", "deg", "rad" };

		public SiFormatter()
		{
			char[] emptySpaces = Enumerable.Repeat(' ', 256).ToArray();
			SPACES = new string(emptySpaces);
		}

		/// <summary>
		/// Pads the number so that the decimal points line up and appends the prefix and unit.
		/// </summary>
		/// <param name="theMaxLength"></param>
		/// <param name="theNumberString"></param>
		/// <param name="val"></param>
		/// <param name="thePrecision"></param>
		/// <param name="alignUnits"></param>
		/// <returns></returns>
		private string ApplyPadding(int theMaxLength, StringBuilder theNumberString, MetricValue val, int thePrecision, bool alignUnits)
		    {
			// The decimal point, or the end of the string when there is none, is pushed to column
			// 4 with leading spaces: "1.23" has pt 1 and gets 3 spaces, "123" has pt 3 and gets 1.
			int pt = theNumberString.ToString().IndexOf(".", StringComparison.Ordinal);
			if (pt == -1) {
				pt = theNumberString.Length;
			}
			int nPads = Math.Max(0, 4 - pt);
			StringBuilder newNumberString = new StringBuilder(_maxLength).Append(SPACES.Substring(0, nPads)).Append(theNumberString);
		
			if(alignUnits) {
				// With no SI prefix an extra space stands in for it, so units line up with rows
				// that carry a one-character prefix.
				string dummyUnits = " " + (("".Equals(val.SiPrefix)) ? " " : "") + val.SiPrefix + val.Unit;
				// Trailing spaces fill the number out to _precision + 4 characters, using the
				// field rather than thePrecision; precision 4 and "   1.23" (7 chars) adds 1
				// space.
				int trailPad = _precision - newNumberString.Length + 4;
		
				if (trailPad > 0) {
					newNumberString.Append(SPACES.Substring(0, trailPad));
				}
		
				newNumberString.Append(dummyUnits);
			
			} else {
		
				newNumberString.Append(" ").Append(val.SiPrefix).Append(val.Unit);
			}
			return newNumberString.ToString();
		    }
		public int ComputePrecision(double numericValue, double theResolution)
		{
			int formatterPrecision = SIFORMATTER_DEFAULT_PRECISION;
			if (theResolution != 0) {
				theResolution = Math.Abs(theResolution);
				// Precision is the number of decades from the resolution up to the value, plus
				// one: 123.4 with resolution 0.1 gives 2.09 - (-1) = 3.09, and floor(4.09) = 4
				// digits. A zero value counts as log 0.
				double diff = (numericValue == 0 ? 0 : Math.Log10(Math.Abs(numericValue))) - Math.Log10(theResolution);
				formatterPrecision = (int)Math.Floor(1 + diff);
				// A resolution that is not a power of ten, such as 0.5 (log -0.301), gets one
				// extra digit to show its steps; the 0.01 tolerance absorbs Log10 rounding.
				if (Math.Abs(Math.Log10(theResolution)) % 1 > 0.01)
				{
					formatterPrecision++;
				}
			}
			return formatterPrecision;
		}
		private StringBuilder DBFormat(MetricValue val, int thePrecision)
		{
			// Scales to an integer holding thePrecision decimal digits and rounds the magnitude
			// with Convert.ToInt64, which rounds to nearest with ties to even.
			double mult = Math.Pow(10, thePrecision);
			long roundedValue = Convert.ToInt64(Math.Abs(val.Value * mult));
			StringBuilder buf = new StringBuilder(roundedValue.ToString(CultureInfo.InvariantCulture));
			if (thePrecision >= 0)
			{
				// Leading zeros ensure a digit before the point: -0.05 at precision 2 gives 5,
				// then "005", then "0.05", then "-0.05".
				while (thePrecision >= buf.Length)
				{
					buf.Insert(0, "0");
				}
			}
			if (thePrecision > 0)
			{
				buf.Insert(buf.Length - thePrecision, '.');
			}

			// The sign comes from the unrounded value, so a tiny negative number prints as
			// "-0.00".
			if (val.Value < 0)
			{
				buf.Insert(0, '-');
			}

			return buf;
		}
		/// <summary>
		//  Formats the value and then **updates the current formatter** to reflect the
		//  number of digits and padding chars required to display the number given the
		//  desired format
		/// </summary>
		/// <param name="rawNumber"></param>
		/// <returns></returns>
		public string Format(double rawNumber)
		{
			MetricValue val = new MetricValue(rawNumber, unit);
			// NaN and infinities skip all digit logic and use MetricValue's own text.
			if (val.IsNanOrInf()) {
				return val.ToString();
			}
			StringBuilder ret;
			if (this.formatType == FORMAT_TYPE.FT_SHORT_WITH_RESOLUTION)
			{
				// Resolution mode recomputes _precision on every call, then rounds the value to a
				// multiple of the resolution.
				_precision = ComputePrecision(rawNumber, _resolution);
				val.SetValue(RoundToResolution(rawNumber, _resolution));
				if (val.ScaledValue != 0)
				{
					// When the scaled value's floor(log10) exceeds the computed precision,
					// precision is raised to it, so large values are not cut short.
					int digitsPreClip = Convert.ToInt32(Math.Floor(Math.Log10(Math.Abs(val.ScaledValue))));
					if (digitsPreClip > _precision)
					{
						_precision = digitsPreClip;
					}
				}
				if (isDbUnit)
				{
					_precision--;
				}
			} else
			{
				// Other modes cap precision at _maxLength - 7 when a maximum length is set, where
				// 0 means no cap. The capped value is stored back into _precision and persists.
				_precision = Math.Min(_precision, (_maxLength == 0 ? int.MaxValue : _maxLength - 7));
			}
			if (isDbUnit) {
				// DBFormat treats the precision as digits after the decimal point.
				ret = DBFormat(val, _precision);
			} else {
				if (isNoPrefixUnit) {
					ret = val.ToPrecision(_precision, false);
				} else {
					ret = val.ToPrecision(_precision, true);
				}
			}
			if (_doGobbleZeros) {
				// The one-argument overload removes trailing zeros rather than padding them.
				gobbleZeros(ret);
			}
			// Fixed format returns column-aligned text; the other formats join the number, one
			// space, the prefix (unless suppressed) and the unit.
			if (formatType == FORMAT_TYPE.FT_FIXED) {
				string retVal = ApplyPadding(_maxLength, ret, val, _precision, unitAlignment);
				
				
				return retVal;
			}
		
			
			if (isNoPrefixUnit) {
				return ret.ToString() + " " + val.Unit;
			}
		
			return ret.ToString() + " " + val.SiPrefix + val.Unit;
		}
		public int MaxLength
		{
			get
			{
				return _maxLength;
			}
		}
		public char MetricPadChar
		{
			get
			{
				return _metricPadChar;
			}
		}
		public char Padding
		{
			get
			{
				return _padding;
			}
		}
		public int Precision
		{
			get
			{
				return _precision;
			}
		}
		public double Resolution
		{
			get
			{
				return _resolution;
			}
		}
		public string Unit
		{
			get
			{
				return unit;
			}
		}
		public bool IsBlankFill
		{
			get
			{
				return _blankFill;
			}
		}
		public bool IsDoGobbleZeros
		{
			get
			{
				return _doGobbleZeros;
			}
		}
		public double RoundToResolution(double value, double resolution)
		{
			if (resolution == 0)
			{
				return value;
			}
			// For 1.234 with resolution 0.05, Math.Round(24.68) = 25, giving 1.25. Math.Round
			// sends halves to the even neighbour, and a zero resolution leaves the value
			// untouched.
			return Math.Round(value / resolution) * resolution;
		}
		public SiFormatter SetBlankFill(bool blankFill)
		{
			_blankFill = blankFill;
			return this;
		}
		public SiFormatter SetCompactFormat(int significantFigures, double resolution, bool omitTrailingZeros)
		{
			// A nonzero significantFigures selects fixed precision and ignores resolution. Zero
			// switches to resolution-driven precision and turns off unit alignment.
			if (significantFigures != 0) {
				formatType = FORMAT_TYPE.FT_SHORT;
				return SetPrecision(significantFigures).SetBlankFill(false).SetDoGobbleZeros(omitTrailingZeros);
			}
			formatType = FORMAT_TYPE.FT_SHORT_WITH_RESOLUTION;
			_metricPadChar = '0';
			unitAlignment = false;
			return SetResolution(resolution).SetPadding('\0').SetBlankFill(false).SetDoGobbleZeros(omitTrailingZeros);
		}
		public SiFormatter SetDoGobbleZeros(bool doGobbleZeros)
		{
			_doGobbleZeros = doGobbleZeros;
			return this;
		}
		public SiFormatter SetFixFormat(int significantFigures, double resolution,bool alignUnits, bool gobbleZeros)
		{
			formatType = FORMAT_TYPE.FT_FIXED;
			unitAlignment = alignUnits;

			// A nonzero significantFigures wins and the resolution is not stored. Otherwise a zero
			// resolution keeps whatever resolution was set before.
			if (significantFigures != 0) {
				return SetPrecision(significantFigures).SetPadding(' ').SetMetricPadChar(alignUnits ? ' ' : '\0').SetDoGobbleZeros(gobbleZeros);
					}
			if (resolution != 0) {
				SetResolution(resolution);
			}
			return SetPadding(' ').SetMetricPadChar(alignUnits ? ' ' : '\0').SetDoGobbleZeros(gobbleZeros);
		}
		public SiFormatter SetMaxLength(int maxLength)
		{
			_maxLength = maxLength;
			return this;
		}
		public SiFormatter SetMetricPadChar(char metricPadChar)
		{
			_metricPadChar = metricPadChar;
			return this;
		}
		public SiFormatter SetNoPrefixUnit(bool b)
		{
			isNoPrefixUnit = b;
			return this;
		}
		public SiFormatter SetPadding(char padding)
		{
			_padding = padding;
			return this;
		}
		public SiFormatter SetPrecision(int precision)
		{
			// Negative values are taken by magnitude.
			_precision = Math.Abs(precision);
			return this;
		}
		public SiFormatter SetResolution(double resolution)
		{
			_resolution = resolution;
			return this;
		}
		public SiFormatter SetUnit(string theUnit)
		{
			unit = theUnit;
			// A null unit becomes empty and leaves the dB and no-prefix flags as they were.
			if (unit == null) {
				unit = "";
			} else {
				// A unit counts as dB when it starts with "db" in any case and has no '/' right
				// after those two letters: "dBm" counts, "dB/Hz" does not.
				isDbUnit = unit.ToLower(CultureInfo.InvariantCulture).StartsWith("db",StringComparison.Ordinal) && !(unit.IndexOf("/", StringComparison.Ordinal) == 2);
				isNoPrefixUnit = false;
				// Prefix match against NON_PREFIX_UNITS, so "dB/Hz", "degC" and "%RH" all suppress
				// SI prefixes.
				foreach (string s in NON_PREFIX_UNITS) {
					if (theUnit.ToLower(CultureInfo.InvariantCulture).StartsWith(s.ToLower(CultureInfo.InvariantCulture), StringComparison.Ordinal)) {
						isNoPrefixUnit = true;
						break;
					}
				}
			}
			return this;
		}
		 /// <summary>
        /// Removes insignificant trailing zeros (and a trailing decimal point) from the number
        /// part of the string, or replaces them with the padding character if one is given.
        /// </summary>
        /// <param name="sb"></param>
        /// <returns></returns>
        public static StringBuilder gobbleZeros(StringBuilder sb)
        {
            return gobbleZeros(sb, '\0');
        }
        public static StringBuilder gobbleZeros(StringBuilder sb, char padding)
        {
            // Padding '0' would rewrite zeros with zeros, so the text is returned unchanged. Text
            // without a decimal point has no fractional zeros to trim.
            if (padding == '0') {
                return sb;
            }
            string str = sb.ToString();
            if (str.IndexOf(".", StringComparison.Ordinal) < 0) {
                return sb;
            }
            // The number ends at the first space (before prefix and unit), else at a lowercase 'e'
            // exponent, else at the end of the text.
            int end = str.IndexOf(" ", StringComparison.Ordinal);
            if (end < 0) {
                end = str.IndexOf("e", StringComparison.Ordinal);
            }
            if (end < 0) {
                end = str.Length;
            }
            int i = end - 1;
            // Walks back over zeros and drops a bare point: "1.2300 mV" stops at '3' and becomes
            // "1.23 mV", and "2.000" becomes "2".
            for (; sb[i] == '0'; i--) {
            }
            if (sb[i] == '.') {
                i--;
            }
            if (padding == '\0') {
                sb.Remove(i + 1, end - i - 1);
                return sb;
            }
            // With a padding character the zeros are overwritten instead, keeping the width:
            // "1.2300" with ' ' becomes "1.23  ".
            for (int j = i + 1; j < end; j++) {
                sb[j] = padding;
            }
            return sb;
        }

    }
}
