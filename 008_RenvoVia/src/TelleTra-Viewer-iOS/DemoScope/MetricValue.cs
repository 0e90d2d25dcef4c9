using System;
using System.Text;
using System.Linq;
using System.Globalization;

/*
 * Converts values into formatted measurement strings. The caller provides
 * the value and a display unit string. ScaledValue returns the value divided
 * by the power of ten of its SI unit prefix, and SiPrefix returns the single
 * metric character.
 *
 * Example:
 *
 *   MetricValue m = new MetricValue(0.001, "Hz");
 *
 *   m.ScaledValue   1.0
 *   m.SiPrefix      "m"
 */

namespace Keysight.TelleTra.App.DemoScope
{
	class MetricValue
	{
		/// <summary>
		/// this() must run first because it builds ZEROS, which the formatting methods slice.
		/// </summary>
		public MetricValue(double value, string unit) : this()
		{
			SetUnit(unit).SetValue(value);
		}

		// metric format differs from the GPIB format. Metric format does not
		// have an exponent symbol, nor the + sign --- those are SCPI standard.
        /*
        * Convert a double to a precision string. We've told the app it's using this type,
        * but with a precision limit specified with r.s
        *
        * @param thePrecision of at least 1 and no more than 15
        */
        public StringBuilder ToPrecision(int thePrecision, bool useSiPrefix) {
			double scaleVal = useSiPrefix ? ScaledValue : Value;
			StringBuilder retval = ToNumberPrecision(scaleVal, thePrecision);
			int exp = extractExponent(retval.ToString());

			// Nan etc
			if (exp == System.Int32.MaxValue)
            {
				// Int32.MaxValue from extractExponent means the text had no exponent.
				return new StringBuilder();
            }

            // if reasonable value, do not use scientific notation
            if ((exp >= -3 && exp <= 4))
            {
                // correct case when: 1.9999Ms sould be 1.9999M
                if (useSiPrefix && exp != 0 && exp%3==0)
                {
                    // Rounding can carry the mantissa into the next prefix. For example, 999960
                    // has scaled value 999.96 with "k", and precision 4 gives "1.000e+3". That is
                    // rebuilt as 1000 * 10^3, so Value becomes 1e6 with "M" and the text becomes
                    // "1.000e+0". This changes Value and the prefix.
                    double tmpScaleVal = Double.Parse(retval.ToString(), CultureInfo.InvariantCulture);
                    // The position in PREFIX_LIST times 3, minus 24, gives the prefix exponent:
                    // "k" at 9 gives 3, and the empty prefix maps to the blank at 8, giving 0.
                    int index = siPrefix=="" ? PREFIX_LIST.IndexOf(" ", 0)*3+PREFIX_MIN_EXPONENT : PREFIX_LIST.IndexOf(siPrefix, 0)*3+PREFIX_MIN_EXPONENT;
                    Value = tmpScaleVal * Math.Pow(10, index);
                    retval = ToNumberPrecision(ScaledValue, thePrecision);
                    exp = extractExponent(retval.ToString());
                }

                string s = retval.ToString();
                int idxPoint = s.IndexOf(".", StringComparison.Ordinal);
                if (idxPoint < 0)
                    idxPoint = s.IndexOf(",", StringComparison.Ordinal);
                if (idxPoint < 0)
                    idxPoint = s.IndexOf("٫", StringComparison.Ordinal);
                int idxE = s.IndexOf("e", StringComparison.Ordinal);
                // Scientific text is rewritten as plain decimal. Example: "1.234e-2" gets two
                // leading zeros, is cut at the "e" to "001.234", and the point is moved to give
                // "0.01234".
                if (exp < 0)
                {
                    int negativeExp = Math.Abs(exp);
                    retval.Insert(0, ZEROS.Substring(0, negativeExp) );
                    idxPoint += negativeExp;  
                    idxE += negativeExp;
                }
                else if (exp > 3)
                {
                    retval.Append(ZEROS.Substring(0, exp));
                }

                retval.Length = (idxE);
                if (idxPoint > 0)
                {
                    retval.Remove(idxPoint, 1);
                    // workaround num precision problem on windows
                    int unwantedChars = idxPoint + exp - retval.Length;
                    // Pads with zeros when the point would land past the digits. Example: "1.2e+4"
                    // is cut to "1.2", becomes "12", needs the point at 5, so it is padded to
                    // "12000".
                    if (unwantedChars > 0)
                        retval.Append(ZEROS.Substring(0, unwantedChars));

                    retval.Insert((idxPoint + exp), ".");
                    // A trailing point is dropped when no fractional digits remain.
                    if (retval[retval.Length-1]=='.')
                        retval.Length = (retval.Length-1);
                }
            }
			return retval;
		}

		/**
		 * Pull the number out of the string and return the value. s is NOT METRIC format,
		 * so it has the e+x or e-y string for scaling, and it only supports unsigned
		 * numbers.
		 * 
		 * @param s
		 * @return
		 */
		private int extractExponent(string s) {
			// Returns Int32.MaxValue when there is no "e". A "+" after "e" is skipped, and a "-"
			// is kept for int.Parse.
			int retval = System.Int32.MaxValue;
            int start = s.IndexOf("e", StringComparison.Ordinal);
            if (start < 0) {
				return retval;
			}
			String temp = null;
			if (s[start+1]=='+') {
				temp = s.Substring(start+2);
			} else {
				temp = s.Substring(start + 1);
			}
			retval = int.Parse(temp, System.Globalization.CultureInfo.InvariantCulture);
			return retval;
		}

		public MetricValue()
        {
            // ZEROS holds 256 '0' characters, so each Substring count taken from it must stay
            // within that.
            char[] array = Enumerable.Repeat<char>('0', 256).ToArray<char>();
            ZEROS = new string(array);
        }

        public override string ToString()
		{
			// NaN and infinity print their stored text. Otherwise the output is scaled value,
			// prefix and unit, e.g. 0.001 with "Hz" gives "1mHz".
			return (nanOrInf ? mStringValue : mScaledValue.ToString(CultureInfo.InvariantCulture)) + SiPrefix + sUnit;
		}

        public double Value
        {
            get
            {
                return mValue;
            }

			set {
                nanOrInf = false;
                mStringValue = null;
                // 0 messes up calculations, treat it special
                if (value == 0)
                {
                    mValue = 0;
                    mScaledValue = 0;
                    siPrefix = "";
                    return;
                }

				mValue = value;
				if (double.IsNaN(mValue))
				{
					SetStringValue("NAN ");
                    nanOrInf = true;
                    return;
				}
				else if (double.IsInfinity(mValue))
				{
                    nanOrInf = true;
                    SetStringValue(mValue < 0 ? "-INF" : "INF");
					return;
				}
				/*
				 * Use a precision appropriate for just below the threshold for changing SI prefix.
				 * For example, with .9998 Hz, with only three significant figures the value would be changed
				 * to .999 by rounding, but the SI unit prefix would remain "".
				 */
				int exp = (int)Math.Floor(Math.Log10(Math.Abs(mValue))/3.0) * 3;

				// exp is the multiple of 3 at or below the magnitude's power of ten. Example:
				// 0.0047 gives Log10 -2.33, floor(-0.78) = -1, exp -3, so the scaled value is 4.7
				// with "m".
				if (exp == 0) {
					mScaledValue = mValue;
					siPrefix = "";
					return;
				}

				if (exp > PREFIX_MAX_EXPONENT)
				    exp = (PREFIX_LIST.Length - 1);
				else if (exp < PREFIX_MIN_EXPONENT)
					exp = 0;

				// Index 8 is the blank for exponent 0, and each step of 3 moves one prefix: -3
				// gives 7 ("m") and 3 gives 9 ("k").
				int index = (exp / 3) + 8;
				mScaledValue = mValue / Math.Pow(10, exp);
				siPrefix = PREFIX_LIST.Substring(index, 1);
			}
		}

        /// <summary>
        /// rawDigits counts significant digits, and one goes before the point, so 4 gives
        /// "0.000e+0". Values outside 1..15 use 15 decimals.
        /// </summary>
        public StringBuilder ToNumberPrecision(double value, int rawDigits)
        {
            int digits;
            if (rawDigits > 0 && rawDigits <= LIB_PRECISION_MAX_DIGITS)
            {
                // consider leading '0.x' as well as rest can use libs
                digits = rawDigits - 1;
            }
            else
            {
                digits = LIB_PRECISION_MAX_DIGITS;
            }

            string format = "0." + ZEROS.Substring(0, digits) + "e+0";
			return new StringBuilder(value.ToString(format, CultureInfo.InvariantCulture));
        }

        public MetricValue SetValue(double theValue)
        {
            Value = theValue;
            return this;
        }

        public string StringValue
        {
            get
            {
                return mStringValue;
            }
        }

        public double ScaledValue
        {
            get
            {
                return mScaledValue;
            }
        }

        public string SiPrefix
        {
            get
            {
                return siPrefix;
            }
        }

		private MetricValue SetUnit(string theUnit)
        {
			sUnit = theUnit;
			return this;
		}

		private MetricValue SetStringValue(string s)
		{
			mStringValue = s;
			return this;
		}

		public bool IsNanOrInf()
		{
			return nanOrInf;
		}

		public string Unit
        {
			get
			{
				return sUnit;
			}
		}

        private string ZEROS;
        private double mValue;
        private string mStringValue;
        private double mScaledValue;
        private string sUnit;
        private bool nanOrInf;

        // notice how the array is in order, this means our scaled value
        // computation is easy -- find the index, determine the negative
        // component, determine the positive component, and adjust the mValue
        // before toString()

        private string siPrefix = "";
        private static string PREFIX_LIST = "yzafpnµm kMGTPEZY";
        private static int PREFIX_MIN_EXPONENT = -24;
        private static int PREFIX_MAX_EXPONENT = 24;
        private const int LIB_PRECISION_MAX_DIGITS = 15;
    }
}
