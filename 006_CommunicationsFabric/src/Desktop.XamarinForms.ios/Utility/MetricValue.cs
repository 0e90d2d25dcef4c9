/*
 * Formats a double with an SI prefix and a unit. Setting Value picks an exponent that is a
 * multiple of 3, clamped to ±24, then derives the scaled mantissa and the prefix letter; ToString
 * joins these parts. ToPrecision rounds to a number of significant digits through exponent
 * notation and then rewrites the result as plain decimal. When rounding carries the value into the
 * next prefix, it changes Value.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Keysight.TelleTra.AppLibrary
{
    internal class MetricValue
    {
        public MetricValue(double value, String unit)
            : this()
        {
            // The unit is stored first and then the value, so the prefix and text are computed
            // when the value is set.
            SetUnit(unit).SetValue(value);
        }
        private String siPrefix = "";
        public MetricValue()
        {
            // ZEROS is a run of 256 zeros that later code cuts with Substring to get padding and
            // format strings.
            char[] chars = Enumerable.Repeat('0', 256).ToArray();
            ZEROS = new String(chars);
        }

        public override string ToString()
        {
            // For example, a value of 1234 with unit "V" gives "1.234kV".
            return mStringValue + SiPrefix + sUnit;
        }


        public double Value     //default units
        {
            get
            { return mValue; }
            set
            {
                // The comparison also holds for +0.0, so negative zero becomes positive zero.
                mValue = (value == -0.0) ? (0.0) : value;
                if (Double.IsNaN(mValue))
                {
                    SetStringValue("NAN ");
                    nanOrInf = true;
                }
                else if (Double.IsInfinity(mValue))
                {
                    nanOrInf = true;
                    SetStringValue((mValue < 0) ? "-INF" : "INF");
                }
                else
                {
                    // For example, 1234 gives Log10 ≈ 3.09, divided by 3 ≈ 1.03, floored to 1,
                    // times 3 = 3, which selects kilo with a scaled value of 1.234.
                    PrefixExponent = (int)(Math.Floor(Math.Log10(Math.Abs(mValue)) / 3)) * 3;
                    // Values above 10^24 keep the Y prefix with a larger mantissa. Values below
                    // the range get no prefix at all, not y.
                    if (PrefixExponent > PREFIX_MAX_EXPONENT)
                    {
                        PrefixExponent = PREFIX_MAX_EXPONENT;
                    }
                    else if (PrefixExponent < PREFIX_MIN_EXPONENT)
                    {
                        PrefixExponent = 0;
                    }

                    // Index 8 of PREFIX_LIST is the space for exponent 0, so 3 maps to 9 ('k') and
                    // -6 maps to 6 ('µ').
                    PrefixIndex = (PrefixExponent / 3) + 8;
                    mScaledValue = mValue / (Math.Pow(10, PrefixExponent));
                    // Exponent 0 uses an empty prefix, not the space.
                    siPrefix = (PrefixExponent == 0) ? "" : PREFIX_LIST.Substring(PrefixIndex, 1);
                    nanOrInf = false;
                    SetStringValue(mScaledValue.ToString(CultureInfo.InvariantCulture));
                }
            }

        }

        static int extractExponent(String s)
        {
            int exponent = Int32.MaxValue;
            // Returns Int32.MaxValue as a "no exponent" marker. Otherwise it parses the text after
            // 'e', dropping a leading '+', so "1.23e-3" gives -3.
            int indexOfExponent = s.IndexOf("e", StringComparison.OrdinalIgnoreCase);
            if (indexOfExponent < 0)
            {
                return exponent;
            }

            String exponentStr = null;
            if (s[indexOfExponent + 1] == '+')
            {
                exponentStr = s.Substring(indexOfExponent + 2);
            }
            else
            {
                exponentStr = s.Substring(indexOfExponent + 1);
            }

            exponent = Int32.Parse(exponentStr, CultureInfo.InvariantCulture);
            return exponent;
        }

        public StringBuilder ToPrecision(int thePrecision, bool useSiPrefix)
        {
            double theValue = (useSiPrefix) ? (ScaledValue) : Value;
            StringBuilder returnString = ToNumberPrecision(theValue, thePrecision);
            int exponent = extractExponent(returnString.ToString());
            // When the formatted text has no exponent marker, the result is an empty builder.
            if (exponent == Int32.MaxValue)
            {
                return new StringBuilder("");
            }

            // Exponents outside -3..4 stay in exponent form, for example "1.23e+5".
            if (exponent < -3 || exponent > 4)
            {
                return returnString;
            }
            
            // Rounding carried the scaled value to a power of 1000. For example, 999.6k at 3
            // digits gives "1.00e+3". The code rebuilds the full value from the current prefix,
            // and resetting Value moves the prefix up, here to 1.00M.
            if (useSiPrefix && exponent != 0 && exponent % 3 == 0)
            {
                double mantissa = Double.Parse(returnString.ToString(), CultureInfo.InvariantCulture);
                // The empty prefix is looked up as the space, so it gives 8*3-24 = 0.
                int prefixExponent = (PREFIX_LIST.IndexOf((siPrefix.Equals("") ? " " : siPrefix), StringComparison.Ordinal)) * 3 + PREFIX_MIN_EXPONENT;
                Value = mantissa * Math.Pow(10, prefixExponent);
                returnString = ToNumberPrecision(ScaledValue, thePrecision);
                exponent = extractExponent(returnString.ToString());
            }

            String returnStr = returnString.ToString();
            // Looks for the decimal separator, trying '.', then ',', then the Arabic decimal
            // separator.
            int indexOfPeriod = returnStr.IndexOf(".", StringComparison.OrdinalIgnoreCase);
            if (indexOfPeriod < 0)
            {
                indexOfPeriod = returnStr.IndexOf(",", StringComparison.OrdinalIgnoreCase);
            }
            if (indexOfPeriod < 0)
            {
                indexOfPeriod = returnStr.IndexOf("٫", StringComparison.OrdinalIgnoreCase);
            }

            
            int indexOfExponent = returnStr.IndexOf("e", StringComparison.OrdinalIgnoreCase);

            // Leading zeros are inserted so the point can move left. For example, "1.23e-3"
            // becomes "0001.23", then "000123", and then the point goes in at 4-3=1, giving
            // "0.00123".
            if (exponent < 0)
            {
                int zerosNum = Math.Abs(exponent);
                // For negative values the zeros go after the minus sign.
                int insertIndex = Value > 0 ? 0 : 1;
                returnString.Insert(insertIndex, ZEROS.Substring(0, zerosNum));     
                indexOfPeriod += zerosNum;
                indexOfExponent += zerosNum;
            }
            else if (exponent > 3) //digit number of string must be larger than precision
            {
                int zerosNum = Math.Abs(exponent);
                returnString.Append(ZEROS.Substring(0, zerosNum));
            }


            //deal with human precision digit issues and exponent notation
            returnString.Length = indexOfExponent;


            // The point is removed and then reinserted, shifted right by the exponent.
            if (indexOfPeriod > 0)
            {
                returnString.Remove(indexOfPeriod, 1);

                //pad zeros if there are less decimal points than exponent
                int numZeros = indexOfPeriod + exponent - returnString.Length;
                // Pads digits so the point has room to move. For example, "1.2e+4" becomes "12"
                // and then gets 1+4-2=3 zeros, giving "12000".
                if (numZeros > 0)
                {
                    returnString.Append(ZEROS.Substring(0, numZeros));
                }
                else if (numZeros == -1 && thePrecision == 1)
                {
                    //precision is meant to be the rough number of digits, not decimal places.
                    //we still want to display something that we can reasonably call 1 digit though, but using an extra decimal
                    returnString.Remove(returnString.Length - 1, 1);//remove the decimal place
                }

                returnString.Insert(indexOfPeriod + exponent, ".");
                // A point left at the end is dropped, so "12000." becomes "12000".
                if (returnString[returnString.Length - 1] == '.')
                    returnString.Length = returnString.Length - 1;
                //at this point we're formatted with some digits before decimal, then a decimal, then some digits after. 
            }

            return returnString;
        }


        public StringBuilder ToNumberPrecision(double value, int rawDigits)
        {
            // Significant digits become digits after the point, with a minimum of 1. As a result,
            // rawDigits 1 produces two significant digits ("0.0e+0"), which ToPrecision trims
            // later. rawDigits 3 gives the format "0.00e+0".
            int precision = (rawDigits > 1) ? rawDigits - 1 : 1;   //digits after decimal point -  hence the -1
            String myFormat = "0." + this.ZEROS.Substring(0, precision) + "e+0";
            StringBuilder returnString = new StringBuilder(value.ToString(myFormat, CultureInfo.InvariantCulture));
            return returnString;
        }

        /// <summary>
        /// Returns this so calls can be chained, as the constructor does.
        /// </summary>
        public MetricValue SetValue(Double theValue) { Value = theValue; return this; }
        public Double ScaledValue
        {
            get
            {
                return mScaledValue;
            }
        }

        public String SiPrefix   // fractional units
        {
            get
            {
                return siPrefix;
            }
        }
        public int PrefixExponent
            {
            get;
            set;
        }

    public int PrefixIndex
    {
        get;
        set;
    }


    private MetricValue SetUnit(String theUnit) { sUnit = theUnit; return this; }
    private MetricValue SetStringValue(String s) { mStringValue = s; return this; }

    public bool IsNanOrInf()
    {
        return this.nanOrInf;
    }

    public string Unit
    {
        get
        {
            return sUnit;
        }
    }

    /// <summary>
    /// PREFIX_MIN_EXPONENT and PREFIX_MAX_EXPONENT bound the prefix exponent. The minimum is also
    /// the offset used to turn a PREFIX_LIST index back into an exponent.
    /// </summary>
    private const int PREFIX_MIN_EXPONENT = -24;
    private const int PREFIX_MAX_EXPONENT = 24;
    private String ZEROS;
    private double mValue;
    private String mStringValue;
    private double mScaledValue;
    private String sUnit;
    private bool nanOrInf = false;

    /// <summary>
    /// The position of a letter is exponent/3 + 8, and the space at index 8 stands for no prefix.
    /// </summary>
    public static readonly string PREFIX_LIST = "yzafpnµm kMGTPEZY";   // y: yocto; z: zepto; a: atto; f: femto; p: pico; n: nano; u: micro; m: milli; k: kilo M: Mega; G: Giga; T: Tera; P: Peta; E: Exa; Z: Zetta; Y: Yotta
    }
}
