using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;

namespace Keysight.TelleTra.AppLibrary
{
	public class SIFormatter
	{
		private enum FormatType { FtUnknown, FtFixed, FtShort, FtShortWithResolution }

		public static ISet<string> NON_PREFIX_UNITS = new HashSet<string> { "%", "dB", "deg", "rad" };
		private static Dictionary<String, String> _unitPrefixToSpeech = new Dictionary<String, String> { 
			{ "y", "yocto" }, 
			{ "z", "zepto" }, 
			{ "a", "atto" }, 
			{ "p", "pico" }, 
			{ "n", "nano" }, 
			{ "u", "micro" }, 
			{ "µ", "micro" }, 
			{ "m", "milli" }, 
			{ "k", "kilo" }, 
			{ "M", "mega" }, 
			{ "G", "giga" }, 
			{ "T", "tera" }, 
			{ "P", "peta" }, 
			{ "E", "exa" }, 
			{ "Z", "zetta" }, 
			{ "Y", "yotta" } };
		private static Dictionary<String, String> _unitToSpeech = new Dictionary<String, String> { 
			{ "V", "volt" }, 
			{ "dBV", "d b v" }, 
			{ "dBm", "d b m" }, 
			{ "A", "amps" }, 
			{ "Ω", "ohms" }, 
			{ "s", "seconds" }, 
			{ "S", "siemens" }, 
			{ "Hz", "Hertz" }, 
			{ "N", "newton" }, 
			{ "Pa", "pascal" }, 
			{ "J", "joule" }, 
			{ "lm", "lumen" }, 
			{ "lx", "lux" }, 
			{ "W", "watts" }, 
			{ "C", "celsius" }, 
			{ "F", "farad" }, 
			{ "H", "henry" }, 
			{ "°c", "celsius" }, 
			{ "°f", "fahrenheit" }, 
			{ "%", "percent" }, 
			{ "deg", "degrees" }, 
			{ "°", "degrees" }, 
			{ "rad", "radians" }};
		private static Dictionary<String, String> _speechConstants = new Dictionary<String, String>{
			{ "0l", "overload" },
			{ "0.l", "overload" },
			{ "-0l", "minus overload" },
			{ "-0.l", "minus overload" },
			{ "ol", "overload" },
			{ "o.l", "overload" },
			{ "-ol", "minus overload" },
			{ "-o.l", "minus overload" }
		};

		public static bool IsNoPrefixUnit(string unit)
		{
			// Matches on a case-insensitive prefix, so "dBm" and "%RH" also count as units without
			// a prefix.
			return !string.IsNullOrEmpty(unit) &&
				SIFormatter.NON_PREFIX_UNITS.Any(u => unit.ToLower(CultureInfo.InvariantCulture).StartsWith(u.ToLower(CultureInfo.InvariantCulture), StringComparison.Ordinal));
		}

		public static StringBuilder gobbleZeros(StringBuilder sb)
		{
			return gobbleZeros(sb, '\u0000');
		}

		public static StringBuilder gobbleZeros(StringBuilder sb, char padding)
		{
			if (padding == '0')
				return sb;

			String s = sb.ToString();

			// If there's no decimal point, there's nothing to gobble.
			if (s.IndexOf(".", StringComparison.Ordinal) < 0)
				return sb;

			// find start of postfix or exponent, default to end of string
			int units = s.IndexOf(" ", StringComparison.Ordinal);

			// Only a lowercase 'e' is taken as an exponent, and only when there is no space.
			if (units < 0)
				units = s.IndexOf("e", StringComparison.Ordinal);

			if (units < 0)
				units = s.Length;

			// strip off trailing zeros from the decimal point to start of posfix or exponent.
			int i = units - 1;

			// The scan stops at the decimal point, which is known to exist, so it never runs past
			// the start. "1.2300 V" loses "00" and becomes "1.23 V"; "2.000" becomes "2".
			while (sb[i] == '0')
				i--;

			// if there are no decimal places, strip off decimal point too.
			if (sb[i] == '.')
				i--;

			if (padding == '\u0000')
				sb.Remove(i + 1, units - i - 1);
			else
				for (int j = i + 1; j < units; j++)
					sb[j] = padding;

			return sb;
		}

		private string unit = "";
		private int _precision = 4;
		private int _maxLength;
		private bool _blankFill = true;
		private char _metricPadChar = ' ';
		private char _padding = '0';
		// If true, formatted number and units will be formatted to align (space separated) field 4 (third digit to decimal point.)
		private bool unitAlignment = true;
		private bool _doGobbleZeros;
		private bool isDbUnit;
		private bool isNoPrefixUnit;
		private FormatType formatType = FormatType.FtUnknown;

		/// <summary>
		/// If set to non-zero, then ensures that maxlength > 7 + precision so that value is formatted to desired resolution
		/// Affects value: number will appear rounded to less than 4 places if necessary.  Positive zero is used if value is
		/// less than half-resoluition, negative zero is used for values more negative than half-resolution.
		/// </summary>
		private double _resolution = 0.0;
		private string SPACES;

		public SIFormatter()
		{
			// ApplyPadding takes its spaces from this string, so it supports at most 256 spaces of
			// padding.
			char[] spacesChars = (from val in Enumerable.Repeat(' ', 256) select val).ToArray();
			SPACES = new string(spacesChars);
		}

		/// <summary>
		/// Moves number over to the left so that it's placed based on the decimal point.
		/// Places the units to the right based on that alignment.
		/// </summary>
		/// <param name="alignUnits">true to make units align too.</param>
		private String ApplyPadding(int theMaxLength, StringBuilder theNumberString, MetricValue val,
				int thePrecision, bool alignUnits)
		{
			int pointPos = theNumberString.ToString().IndexOf(".", StringComparison.Ordinal);
			if (pointPos == -1) {
				pointPos = theNumberString.Length;
			}

			// Puts the decimal point at index 4: "12.50" gets two leading spaces. An integer part
			// longer than four characters makes the length negative, and Substring throws.
			int leftside = 4 - pointPos; // so that all numbers have pattern " 100.000  dBm"
			StringBuilder paddedNumber = new StringBuilder(_maxLength).Append(SPACES.Substring(0, leftside)).Append(theNumberString);

			if (alignUnits) {
				// An empty prefix takes an extra space, so the unit stays in the same column as a
				// one-letter prefix.
				string theUnits = " " + (("".Equals(val.SiPrefix)) ? " " : "") + val.SiPrefix + val.Unit;
				int numPaddingNeeded = _precision - paddedNumber.Length + 4;

				if (numPaddingNeeded > 0) {
					paddedNumber.Append(SPACES.Substring(0, numPaddingNeeded));
				}

				paddedNumber.Append(theUnits);
			} else {
				// space between number and prefix, for example "10.000 dBm"
				paddedNumber.Append(" ").Append(val.SiPrefix).Append(val.Unit);
			}

			return paddedNumber.ToString();
		}

		public static int ComputePrecision(double numericValue, double theResolution)
		{
			int precision = 4;
			if (theResolution != 0.0) {
				theResolution = Math.Abs(theResolution);

				// this will give 4 at log10(1000)
				double precFloat = (numericValue == 0.0 ? 0.0 : Math.Log10(Math.Abs(numericValue))) - Math.Log10(theResolution);
				// round up for the significant digits.
				precision = (int) Math.Floor(1 + precFloat);

				// for NoiseGenerator that gives 4 digits below the decimal
				// measurment resolution is 10u, Noise generator output power resolution is 1u
				// fraction here is log(10u/1u) = fraction=0
				// but we need 5 digits: 1.0000u.  So we need to look
				// for very small fractional part and add a digit, eg fraction=0 for these
				// resolutions.
				if (Math.Abs(Math.Log10(theResolution)) % 1 > 0.01)
					precision++;
			}
			return precision;
		}

		private static StringBuilder DBFormat(MetricValue val, int thePrecision)
		{

			double precFactor = Math.Pow(10, thePrecision);
			// Convert.ToInt64 rounds the scaled value to even at midpoints. The sign is added back
			// later from the unrounded value, so a small negative number can come out as "-0.00".
			long intval = Convert.ToInt64(Math.Abs(val.Value * precFactor));
			StringBuilder mvbuf = new StringBuilder(intval.ToString(CultureInfo.InvariantCulture));
			if (thePrecision >= 0) {
				// add leading zeros
				while (thePrecision >= mvbuf.Length) {
					mvbuf.Insert(0, "0");
				}

			}

			if (thePrecision > 0) { // decimal point only if decimals
				mvbuf.Insert(mvbuf.Length - thePrecision, ".");
			}

			if (val.Value < 0.0)
				mvbuf.Insert(0, "-");
			return mvbuf;
		}

		public string Format(double rawNumber)
		{
			MetricValue val = new MetricValue(rawNumber, unit);

			// handle inf and nan early
			if (val.IsNanOrInf()) {
				// NaN and infinity are returned before any precision is changed.
				return val.ToString();
			}

			StringBuilder mvbuf;
			if (formatType.Equals(FormatType.FtShortWithResolution)) {
				// In this mode precision is worked out again on every call, from the value and the
				// resolution.
				_precision = ComputePrecision(rawNumber, _resolution);

				// round the number being formatted at the right spot.
				rawNumber = RoundToResolution(rawNumber, _resolution);
				val.SetValue(rawNumber);

				// resolution may be too small to represent value, so increase precision accordingly (288926)
				if (val.ScaledValue != 0.0) {
					// Example: a scaled value of 12345 needs 4.
					int numSigDigitsNeeded = Convert.ToInt32(Math.Floor(Math.Log10(Math.Abs(val.ScaledValue))));
					if (numSigDigitsNeeded > _precision)
						_precision = numSigDigitsNeeded;
				}

				// decrease precision to fix rounding problems.

				if (isDbUnit) {
					_precision--;
				}

			} else {
				// The clamped value is stored in _precision, so it also applies to later calls.
				// Seven characters are kept back from the maximum length.
				_precision = Math.Min(_precision, _maxLength == 0 ? Int32.MaxValue : _maxLength - 7);
			}

			if (isDbUnit) {
				mvbuf = DBFormat(val, _precision);
			} else if (isNoPrefixUnit) {
				mvbuf = val.ToPrecision(_precision, false);
			} else {
				mvbuf = val.ToPrecision(_precision, true);
			}

			if (_doGobbleZeros) {
				SIFormatter.gobbleZeros(mvbuf);
			}

			if (formatType.Equals(FormatType.FtFixed)) {
				return ApplyPadding(_maxLength, mvbuf, val, _precision, unitAlignment);
			} else {

				if (isNoPrefixUnit) // always has no fix
				{
					return mvbuf + " " + val.Unit;
				} else {
					String theUnits = val.SiPrefix + val.Unit;
					if (!string.IsNullOrEmpty(theUnits)) {
						return string.Format(CultureInfo.InvariantCulture, "{0} {1}", mvbuf, theUnits);
					} else {
						return mvbuf.ToString();
					}
				}
			}
		}

		public static double RoundToResolution(double value, double resolution)
		{
			if (resolution == 0) {
				return value;
			} else {
				// Math.Round rounds midpoints to even: 0.25 at resolution 0.1 gives 0.2, subject
				// to floating-point error.
				return Math.Round(value / resolution) * resolution;
			}
		}

		public SIFormatter SetBlankFill(bool blankFill)
		{
			_blankFill = blankFill;
			return this;
		}

		public SIFormatter SetCompactFormat(int significantFigures, double resolution, bool omitTrailingZeros)
		{
			// A zero figure count switches to resolution-based formatting, which has no alignment
			// and no padding.
			if (significantFigures != 0) {
				formatType = FormatType.FtShort;
				return SetPrecision(significantFigures).SetBlankFill(false).SetDoGobbleZeros(omitTrailingZeros);
			} else {
				formatType = FormatType.FtShortWithResolution;
				_metricPadChar = '0';
				unitAlignment = false;
				return SetResolution(resolution).SetPadding('\0').SetBlankFill(false).SetDoGobbleZeros(omitTrailingZeros);
			}
		}



		public SIFormatter SetDoGobbleZeros(bool doGobbleZeros)
		{
			_doGobbleZeros = doGobbleZeros;
			return this;
		}

		public SIFormatter SetNoPrefixUnit(bool b)
		{
			isNoPrefixUnit = b;
			return this;
		}

		public SIFormatter SetPadding(char padding)
		{
			_padding = padding;
			return this;
		}

		public SIFormatter SetPrecision(int precision)
		{
			// A negative precision is taken as its magnitude.
			_precision = Math.Abs(precision);
			return this;
		}

		public SIFormatter SetResolution(double resolution)
		{
			_resolution = resolution;
			return this;
		}

		public SIFormatter SetUnit(String theUnit)
		{
			unit = theUnit;

			if (unit == null) {
				unit = "";
			} else {
				// "dBm" counts as a dB unit, but "dB/Hz" does not, because its '/' is at index 2.
				isDbUnit = unit.ToLower(CultureInfo.InvariantCulture).StartsWith("db", StringComparison.Ordinal) &&
					!unit.IndexOf("/", StringComparison.Ordinal).Equals(2);//kludge for dB/Hz
				isNoPrefixUnit = SIFormatter.IsNoPrefixUnit(unit);
			}

			return this;
		}

		/// <summary>
		/// Used for texttospeech readback of si number fields.  Will make the input:  " 1.0000M bar" => "1.0000 mega bar"
		/// </summary>
		public static string SINumberToSpeech(string siNumber)
		{

			StringBuilder speechText = new StringBuilder();

			// kill any null values
			if (siNumber == null) {
				return "";
			}

			// trim result
			siNumber = siNumber.Trim();
			string[] numbers = siNumber.Split(' ');
			foreach (string piece in numbers) {
				string fieldToConvert = piece.Trim();
				if (!string.IsNullOrEmpty(fieldToConvert)) {

					string speechEquivalent = null;
					// Keys are lowercase because the input is lowercased before the lookup.
					if (_speechConstants.TryGetValue(fieldToConvert.ToLowerInvariant(), out speechEquivalent)) {
						if (speechText.Length > 0) {
							speechText.Append(" ");
						}

						speechText.Append(speechEquivalent);
					} else {
						// iterate over all chars in string until all valid int chars found
						int pos = 0;

						for (; pos < fieldToConvert.Length; pos++) {
							char someChar = fieldToConvert[pos];
							// Keeps the leading run of number characters. The first letter after
							// it is tried as a prefix before the rest is looked up as a unit. "
							// 1.0000M V" reads "1 mega volt".
							if (!char.IsDigit(someChar)
								&& (someChar != '-')
								&& (someChar != '+')
								&& (someChar != '.')
								&& (someChar != ',')
								&& (someChar != 'e')
								&& (someChar != 'E')
								&& someChar != ' ') {
								break; // exit loop
							}
						}

						speechText.Append(fieldToConvert.Substring(0, pos));
						// Runs on the whole buffer built so far, not only on this piece.
						speechText = SIFormatter.gobbleZeros(speechText);

						// if remaining digits convert letter
						if (pos != fieldToConvert.Length) {

							// write out convert metric letter for that char
							String unitString = null;
							_unitPrefixToSpeech.TryGetValue(fieldToConvert.Substring(pos, 1), out unitString);
							if (unitString != null) {
								if (speechText.Length > 0) {
									speechText.Append(" ");
								}

								speechText.Append(unitString);
								pos++;
							}

							if (pos != fieldToConvert.Length) {
								// write out translated string for unit
								if (speechText.Length > 0) {
									speechText.Append(" ");
								}

								string unitName = fieldToConvert.Substring(pos).Trim();

								// lookup spoken version in translation table
								String unitToSpokenString = null;
								_unitToSpeech.TryGetValue(unitName, out unitToSpokenString);
								// Units not in the table are spoken as written.
								speechText.Append((unitToSpokenString != null) ? unitToSpokenString : unitName);
							}
						}
					}
				}
			}

			return speechText.ToString();
		}
	}

	/// <summary>
	/// Simple thread wrapper which implements a controlled stop mechanism
	/// </summary>
	internal class WorkerThread
	{
		readonly EventWaitHandle _waitObject;
		private String _name;
		bool _IsRunning;
		bool _StopRequested;

		internal bool IsRunning
		{
			get { return _IsRunning; }
		}

		bool StopRequested
		{
			set { _StopRequested = value; }
		}

		internal void RequestStop()
		{
			// Only sets the flag. Use WaitForStop to block until the thread has ended.
			this.StopRequested = true;
		}

		internal bool WaitForStop(int timeoutMilli)
		{
			// A thread that is not running counts as stopped, and nothing is logged.
			if (!this.IsRunning) { return true; }
			this.StopRequested = true;
			// Returns false if the handle is not signalled within the timeout. The stop flag stays
			// set either way.
			bool okay = _waitObject.WaitOne(timeoutMilli);
			OS.Instance.TimeLog.Stamp("WaitForStop {0} result={1}", _name, okay ? "OK" : "Timeout");
			return okay;
		}
	}
}
