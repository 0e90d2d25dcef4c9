/*
 * Turns layout size strings into floats. The constructor parses the text once. Plain numbers with
 * px, dp or sp units are divided by the matching Platform density, and the two layout keywords
 * become negative sentinels. Screen-percentage units, and min, max or add functions over them,
 * become a delegate stored in _computeFunc. When that delegate exists, Value returns its result on
 * every read, so screen-relative sizes follow the current GuiResources screen size; otherwise
 * Value returns the stored number.
 */
using System;
using System.Linq.Expressions;
using System.Text.RegularExpressions;

namespace Keysight.TelleTra.Viewer
{
    public class KfDimension
    {
        public KfDimension()
          : this("0")
        {
        }

        public KfDimension(string value)
            : this(value, 0.0f)
        {

        }

        public KfDimension(string value, float defaultValue)
        {
            // Parsing happens only here, and neither field is assigned anywhere else.
            _val = GetLayoutDimension(value, defaultValue, out _computeFunc);
        }

        private readonly float _val;

        public float Value
        {
            get
            {
                return _computeFunc != null ? _computeFunc() : _val;
            }
        }

        private ComputeValType _computeFunc;

        private delegate float ComputeValType();

        /// <summary>
        /// Negative values are truncated, so the -1 and -2 sentinels survive. Positive values round
        /// half up, and any positive value that would round to 0 becomes 1. Examples: 2.5 gives 3,
        /// 0.3 gives 1, -1.7 gives -1.
        /// </summary>
        public int IntValue
        {
            get
            {
                var v = Value;
                if (v < 0)
                    return (int)v;
                var ret = (int)(v + 0.5f);
                return (ret == 0 && v > 0) ? 1 : ret;
            }
        }


        /// <summary>
        /// Matches name(first,rest). The first argument may contain balanced parentheses and ends
        /// at the first comma outside them, and the rest runs to the final closing parenthesis, so
        /// arguments can nest, as in "max(min(10dp,5%w),2%h)". Group 1 is the name, and groups 2
        /// and 3 are the arguments.
        /// </summary>
        private static readonly Regex _function = new Regex(@"^\s*(\w+)\(((?:[^(),]|\((?<d>)|\)(?<-d>)|(?(d),|(?!)))+(?(d)(?!)))\,(.+)\)\s*$");

        public static Match MatchFunction(string s)
        {
            return _function.Match(s);
        }

        public static implicit operator float(KfDimension d)
        {
            return d.Value;
        }

        public static implicit operator int(KfDimension d)
        {
            return d.IntValue;
        }

        /// <summary>
        /// Unknown function names return the first argument.
        /// </summary>
        private static float Compute(string func, float val1, float val2)
        {
            if ("min" == func)
            {
                return val1 < val2 ? val1 : val2;
            }
            if ("max" == func)
            {
                return val1 > val2 ? val1 : val2;
            }
            if ("add" == func)
            {
                return val1 + val2;
            }
            return val1;
        }

        /// <summary>
        /// Builds a lazy function with one constant operand. An unknown name returns the constant.
        /// </summary>
        private static ComputeValType GenerateComputeFunction(string func, float val, ComputeValType computeFunc)
        {
            ComputeValType computeFunc1;
            if ("min" == func)
            {
                computeFunc1 = () =>
                {
                    var v = computeFunc();
                    return val < v ? val : v;
                };
            }
            else if ("max" == func)
            {
                computeFunc1 = () =>
                {
                    var v = computeFunc();
                    return val > v ? val : v;
                };
            }
            else if ("add" == func)
            {
                computeFunc1 = () =>
                {
                    var v = computeFunc();
                    return val + v;
                };
            }
            else
            {
                computeFunc1 = () => val;
            }

            return computeFunc1;

        }

        /// <summary>
        /// Both operands are lazy and evaluated on every call. An unknown name returns the first.
        /// </summary>
        private static ComputeValType GenerateComputeFunction(string func, ComputeValType func1, ComputeValType func2)
        {
            ComputeValType computeFunc;
            if ("min" == func)
            {
                computeFunc = () =>
                {
                    var v1 = func1();
                    var v2 = func2();
                    return v1 < v2 ? v1 : v2;
                };
            }
            else if ("max" == func)
            {
                computeFunc = () =>
                {
                    var v1 = func1();
                    var v2 = func2();
                    return v1 > v2 ? v1 : v2;
                };
            }
            else if ("add" == func)
            {
                computeFunc = () =>
                {
                    var v1 = func1();
                    var v2 = func2();
                    return v1 + v2;
                };
            }
            else
            {
                computeFunc = () => func1();
            }

            return computeFunc;

        }


        /// <summary>
        /// Input is trimmed and lowercased, and null or empty returns defaultValue. computeFunc
        /// stays null unless the result depends on screen size. Function arguments are parsed
        /// recursively with default 0. If neither argument needs the screen, the result is computed
        /// now; otherwise a delegate is built and 0 is returned as the placeholder.
        /// </summary>
        private static float GetLayoutDimension(string value, float defaultValue, out ComputeValType computeFunc)
        {
            computeFunc = null;
            if (value != null)
                value = value.Trim().ToLowerInvariant();
            if (string.IsNullOrEmpty(value))
                return defaultValue;
            if ("wrap_content".Equals(value))
                return -2f;
            if ("match_parent".Equals(value))
                return -1f;
            var m = MatchFunction(value);
            if (m.Success)
            {
                var func = m.Groups[1].Value;
                var func1 = m.Groups[2].Value.ToLowerInvariant();
                var func2 = m.Groups[3].Value.ToLowerInvariant();
                ComputeValType f1;
                ComputeValType f2;
                var val1 = GetLayoutDimension(func1, 0, out f1);
                var val2 = GetLayoutDimension(func2, 0, out f2);
                
                if (f1 == null && f2 == null)
                {
                    return Compute(func, val1, val2);
                }
                if (f1 == null)
                {
                    computeFunc = GenerateComputeFunction(func, val1, f2);
                    return 0;
                }
                if (f2 == null)
                {
                    computeFunc = GenerateComputeFunction(func, val2, f1);
                    return 0;
                }
                computeFunc = GenerateComputeFunction(func, f1, f2);
                return 0;
            }
            int i;
            // Splits at the first character that is neither a digit nor a dot, so "12.5dp" gives
            // number "12.5" and unit "dp".
            for (i = 0; i < value.Length; i++)
            {
                char c = value[i];
                if (c != '.' && (c < '0' || c > '9'))
                    break;
            }
            string s1 = null;
            string s2 = null;
            if (i == value.Length)
            {
                s1 = value;
                s2 = "";
            } 
            else
            {
                s1 = value.Substring(0, i);
                s2 = value.Substring(i);
            }
            var fValue = 20f;
            //Be permissive.  If the user sends a bad value default to 20.
            try
            {
                // A number that does not parse, such as the empty prefix of "abc" or the text
                // "1.2.3", leaves fValue at 20.
                fValue = float.Parse(s1, System.Globalization.CultureInfo.InvariantCulture);
            } 
            catch
            {
            }
            // Unknown or empty units return the number unchanged. The percentage cases also return
            // the raw number, but Value ignores it because a delegate is set. For example, "10%w"
            // with ScreenWidth 800 reads as 80.
            switch (s2)
            {
                case "px":
                    return fValue / Platform.Instance.PixelDensity;
                case "dp":
                    return fValue / Platform.Instance.Density;
                case "sp":
                    return fValue / Platform.Instance.ScaledDensity;
                case "%w":
                    // The lambda captures fValue and reads the screen size on each call, so the
                    // result tracks later size changes.
                    computeFunc = () => fValue * GuiResources.ScreenWidth / 100;
                    return fValue;
                case "%h":
                    computeFunc = () => fValue * GuiResources.ScreenHeight / 100;
                    return fValue;
                case "%":
                    computeFunc = () => fValue * Math.Min(GuiResources.ScreenWidth, GuiResources.ScreenHeight) / 100;
                    return fValue;
            }
            return fValue;
        }
    }
}
