/*
 * Turns attribute messages into the text, color, style and size of a label, as a number or as
 * plain text. The static constructor maps attribute names to setters. Setters that affect number
 * formatting raise `_updateValues`. `OnSetAttributes` takes the incoming value, or rebuilds the
 * text when only formatting changed. Numeric values are parsed, optionally clamped and formatted
 * by `TextFromDouble`; other values are resolved through `GuiResources` and get units appended.
 * Setting `Text` may speak it, subject to a throttle. `MaxTextLength` and `CalcSizes` size the
 * font to a worst-case length so changing numbers keep one size.
 */
using Keysight.TelleTra.App.ScopeMobile;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Keysight.CommunicationsFabric.Protocol;
using System.Text.RegularExpressions;
using Keysight.TelleTra.AppLibrary;

namespace Keysight.TelleTra.Viewer.ViewModels
{
    /// <summary>
    /// This is the base model for Keysight.TelleTra. A generic text label.
    /// </summary>
    internal class KfLabelModel : KfAutoTextSizeModel, IKfMeasureable
    {
        /// <summary>
        /// Runs once for the type. Each binding takes the raw attribute value through CFConvert
        /// into a field or property. Formatting-related bindings also set `_updateValues`, so the
        /// next `OnSetAttributes` re-renders the current raw value even when no new value arrives.
        /// </summary>
        static KfLabelModel()
        {
            KfBindable.BindAttribute<KfLabelModel>("lines", (m, val) =>
            {
                m.Lines = CFConvert.ToInt(val);
            });

            KfBindable.BindAttribute<KfLabelModel>("textColor", (m, val) =>
            {
                // The current base color is passed as the fallback. The `BaseTextColor` setter
                // refreshes `TextColor` only when the color actually changes, and applies the
                // disabled tint when needed.
                m.BaseTextColor = GuiHelpers.GetColor(m.GuiResources, CFConvert.ToString(val), m.BaseTextColor);
            });

            KfBindable.BindAttribute<KfLabelModel>("isNumeric", (m, val) =>
            {
                m._isNumeric = CFConvert.ToBool(val);
                m._updateValues = true;
            });

            KfBindable.BindAttribute<KfLabelModel>("showUnits", (m, val) =>
            {
                m.ShowUnits = CFConvert.ToBool(val);
                m._updateValues = true;
            });

            KfBindable.BindAttribute<KfLabelModel>("useMetricUnits", (m, val) =>
            {
                m.UseMetricUnits = CFConvert.ToBool(val);
                m._updateValues = true;
            });

            KfBindable.BindAttribute<KfLabelModel>("units", (m, val) =>
            {
                m.Units = CFConvert.ToString(val);
                m._updateValues = true;
            });

            KfBindable.BindAttribute<KfLabelModel>("min", (m, val) =>
            {
                // Unparseable input becomes NaN, which means no bound. A number also sets
                // `MinMaxSet` through the `MinValue` setter.
                m.MinValue = CFConvert.ToFloat64(val, double.NaN);
                m._updateValues = true;
            });
            KfBindable.BindAttribute<KfLabelModel>("max", (m, val) =>
            {
                m.MaxValue = CFConvert.ToFloat64(val, double.NaN);
                m._updateValues = true;
            });
            KfBindable.BindAttribute<KfLabelModel>("omitTrailingZeros", (m, val) =>
            {
                m._omitTrailingZeros = CFConvert.ToBool(val);
                m._updateValues = true;
            });

            KfBindable.BindAttribute<KfLabelModel>("format", (m, val) =>
            {
                // The format string is resolved through `GuiResources` when they are present. A
                // null result leaves the previous `NumberFormat` untouched and does not force a
                // re-render.
                string format = CFConvert.ToString(val);
                if (m.GuiResources != null)
                {
                    format = m.GuiResources.ParseString(format);
                }

                if (format != null)
                {
                    m.NumberFormat = format;
                    m._updateValues = true;
                }
            });

            KfBindable.BindAttribute<KfLabelModel>("dataType", (m, val) =>
            {
                // Lowercased so the `dateTimeDefaults` lookups and the "int", "time", "duration"
                // comparisons match regardless of case. A default format is filled in only when
                // none exists yet: for example "time" gets "HH:mm:ss". An explicit "format" bound
                // later replaces it.
                m.DataType = CFConvert.ToString(val).ToLowerInvariant();
                if (String.IsNullOrEmpty(m.NumberFormat) && !String.IsNullOrEmpty(m.DataType))
                {
                    m.NumberFormat = dateTimeDefaults.GetString(m.DataType, m.NumberFormat);
                }
                m._updateValues = true;
            });

            KfBindable.BindAttribute<KfLabelModel>("resolution", (m, val) =>
            {
                m._resolution = CFConvert.ToFloat64(val);
                m._updateValues = true;
            });

            KfBindable.BindAttribute<KfLabelModel>("significantFigures", (m, val) =>
            {
                m._significantFigures = CFConvert.ToInt(val);
                m._updateValues = true;
            });
            KfBindable.BindAttribute<KfLabelModel>("invalidText", (m, val) =>
            {
                // A comma-separated list for the default, plus, minus and plus/minus slots. It is
                // re-split immediately so the array matches the new text.
                m._InvalidText = CFConvert.ToString(val);
                m.ParseInvalidText();
                m._updateValues = true;
            });

            KfBindable.BindAttribute<KfLabelModel>("gravity", (m, val) =>
            {
                m.Alignment = TextAlignmentHelpers.FromString(CFConvert.ToString(val));
            });

            KfBindable.BindAttribute<KfLabelModel>("minChars", (m, val) =>
            {
                // Negatives are clamped to 0. `MaxTextLength` treats a `MaxChars` of 0 as no fixed
                // width.
                m.MinChars = Math.Max(0, CFConvert.ToInt(val));
            });

            KfBindable.BindAttribute<KfLabelModel>("maxChars", (m, val) =>
            {
                m.MaxChars = Math.Max(0, CFConvert.ToInt(val));
            });
            KfBindable.BindAttribute<KfLabelModel>("label", (m, val) =>
            {
                m.Label = CFConvert.ToString(val);
            });

            KfBindable.BindAttribute<KfLabelModel>("textStyle", (m, val) =>
            {
                // Matching uses substrings, so "bold italic" or "BoldItalic" sets both flags.
                // Anything else stays Normal.
                var style = TextStyle.Normal;
                var v = CFConvert.ToString(val).ToLowerInvariant();
                if (v.Contains("bold"))
                {
                    style |= TextStyle.Bold;
                }
                if (v.Contains("italic"))
                {
                    style |= TextStyle.Italic;
                }
                m.TextStyle = style;
            });

            KfBindable.BindAttribute<KfLabelModel>("speak", (m, val) =>
            {
                // The current mode is passed as the fallback for strings that name no `SpeakMode`.
                m._speakMode = EnumHelper.ToEnum(CFConvert.ToString(val), m._speakMode);
            });

            KfBindable.BindAttribute<KfLabelModel>("speakInterval", (m, val) =>
            {
                m._speakInterval = CFConvert.ToFloat32(val);
            });

            KfBindable.BindAttribute<KfLabelModel>("lineBreak", (m, val) =>
            {
                var v = CFConvert.ToString(val).ToLowerInvariant();
                // Only "char" and "character" select character breaking; every other value selects
                // word breaking.
                if (v == "char" || v == "character")
                {
                    m.LineBreakMode = LineBreakMode.Character;
                }
                else
                {
                    m.LineBreakMode = LineBreakMode.Word;
                }
            });
        }

        /// <summary>
        /// Starting at `Int32.MinValue` means the first `SpeakText` call passes the interval check.
        /// </summary>
        private int _speakTime = Int32.MinValue;
        public const string TextName = "Text";
        private string _text;
        public const string AlignmentName = "Alignment";
        private TextAlignment _alignment;
        public const string LineBreakModeName = "LineBreakMode";
        private LineBreakMode _lineBreakMode;
        public const string TextColorName = "TextColor";
        private uint _textColor;
        public const string LinesName = "NumberOfLines";
        private int _lines = -1;
        public const string TextStyleName = "TextStyle";
        private TextStyle _textStyle;
        private uint _baseTextColor = 0xff888888;
        private string _units;
        private bool _updateValues;
        private bool _isLocalPub;
        /// <summary>
        /// Matches UTC timestamps of the form digits-digits-digits T h:mm:ss, with an optional
        /// fraction and a trailing Z, ignoring case. Such strings are converted to Unix time before
        /// numeric formatting.
        /// </summary>
        private static Regex _datetimeRegex = new Regex("[0-9]{4}-[0-9]{2}-[0-9]{2}T[0-9]+:[0-9]{2}:[0-9]{2}(.[0-9]+)?z", RegexOptions.IgnoreCase | RegexOptions.Compiled);
        private float _speakInterval = 4.0f;
        private string _cookedValue = "";
        private object _rawValue = "";
        private double _minValue = double.NaN;
        private double _maxValue = double.NaN;
        /// <summary>
        /// The four comma-separated entries fill `_InvalidTextArr` slots 0 to 3, in the order given
        /// by the INVALID_TEXT_* constants.
        /// </summary>
        private string _InvalidText = "---,+inf,-inf,+/-inf";

        // When true, a setValue message will update the text on the label.
        protected internal bool ValueUpdatesText = true;

        public KfLabelModel()
            : base()
        {
            // `ParseInvalidText` must run here so `_InvalidTextArr` exists before `TextFromDouble`
            // can first map NaN or an out-of-range value.
            Alignment = TextAlignment.Center;
            NumberFormat = "";
            Lines = 1;
            TextColor = 0xff888888;
            ParseInvalidText();
        }
        private void ParseInvalidText()
        {
            // Every slot is first filled with the first entry, then overwritten by the entries
            // given. So "N/A" yields four "N/A" slots, and "---,HI" yields "---", "HI", "---",
            // "---".
            string[] Input = _InvalidText.Split(',');
            _InvalidTextArr = Enumerable.Repeat(Input[0], 4).ToArray();
            Input.CopyTo(_InvalidTextArr, 0);
        }

        public void SetNumericValue(double newValue)
        {
            // The value goes through `SetAttributes` with pubLocal set, so min/max clamping
            // applies. The clamped `NumericValue` is what gets published to the datum.
            ArgMap arguments = new ArgMap();
            arguments.Put("value", newValue);
            arguments.Put("pubLocal", true);
            SetAttributes(arguments);
            DatumHandler.SetValue("value", NumericValue);
        }

        protected override void OnSetAttributes(ArgMap attributes)
        {
            base.OnSetAttributes(attributes);

            // Read again on every call, so clamping applies only to the message that carried
            // pubLocal.
            _isLocalPub = attributes.GetBool("pubLocal");

            object value = null;
            // With `ValueUpdatesText` off, only a "text" attribute can replace the raw value.
            if (ValueUpdatesText) {
                value = attributes.Get("value");
            }
            if (value == null) {
                value = attributes.Get("text");
            }
            if (value != null)
            {
                _rawValue = value;
                _updateValues = true;
            }

            // Nothing new arrived and no formatting attribute changed, so the current text stays
            // as it is.
            if (!_updateValues)
            {
                return;
            }
            _updateValues = false;

            // Significant figures take precedence over resolution; clearing resolution keeps
            // `SIFormatter` from getting both.
            if (_significantFigures != 0)
            {
                _resolution = 0;
            }

            // Date, time and duration types are always formatted numerically and never show units.
            if (dateTimeDefaults.ContainsKey(DataType))
            {
                _isNumeric = true;
                ShowUnits = false;
                UseMetricUnits = false;
            }

            if ("int".Equals(DataType) || "uint".Equals(DataType))
            {
                // In case they omit resolution, set it now.
                // We may override this below if the model passed us something explicit.
                if (_resolution == 0)
                {
                    _resolution = 1;
                    _significantFigures = 0;
                }
            }

            var rawValue = _rawValue;
            // A map value carries its own units, limits and formatting. Keys missing from the map
            // keep the current settings. For int/uint the map cannot override resolution or
            // significant figures. A missing "value" becomes "", which renders as invalid text on
            // the numeric path.
            if (rawValue is ArgMap)
            {
                var map = (ArgMap)rawValue;
                Units = map.GetString("units", Units);

                if (map.ContainsKey("min"))
                    MinValue = map.GetFloat64("min", double.NaN);
                if (map.ContainsKey("max"))
                    MaxValue = map.GetFloat64("max", double.NaN);

                if ("int" != DataType && "uint" != DataType)
                {
                    _resolution = map.GetFloat64("resolution", _resolution);
                    _significantFigures = map.GetInt("significantFigures", _significantFigures);
                }

                _omitTrailingZeros = map.GetBool("omitTrailingZeros", _omitTrailingZeros);

                if (_significantFigures != 0)
                {
                    _resolution = 0;
                }

                rawValue = map["value"] ?? "";
            }

            if (_isNumeric)
            {
                var val = 0.0;

                // An empty string becomes NaN, and so the default invalid text. A matching
                // timestamp becomes Unix time. Anything CFConvert cannot parse also becomes NaN
                // instead of throwing.
                var temp = rawValue as string;
                if (temp != null && temp.Length == 0)
                {
                    val = double.NaN;
                }
                else if (temp != null && _datetimeRegex.Match(temp).Success)
                    val = TextUtilities.ToUnixTime(Convert.ToDateTime(temp));
                else
                {
                    try
                    {
                        val = CFConvert.ToFloat64(rawValue);
                    }
                    catch (Exception)
                    {
                        val = double.NaN;
                    }
                }

                // Clamping applies only to locally published values. For example, with min 0 and
                // max 100, a local 150 shows 100, while 150 arriving from elsewhere shows 150.
                if (_isLocalPub)
                {
                    if (!double.IsNaN(MinValue))
                    {
                        val = Math.Max(val, MinValue);
                    }
                    if (!double.IsNaN(MaxValue))
                    {
                        val = Math.Min(val, MaxValue);
                    }
                }

                NumericValue = val;

                _cookedValue = TextFromDouble(val);
            }
            else
            {
                string text = CFConvert.ToString(rawValue);

                if (this.GuiResources != null)
                {
                    text = this.GuiResources.ParseString(text);
                }

                // Units are appended directly, with no space, unlike the numeric paths, which
                // insert one.
                _cookedValue = text + Units;
            }
            Text = _cookedValue ;
        }
        /// <summary>
        /// With a `NumberFormat`, the data type selects duration, time or date formatting;
        /// otherwise .NET numeric formatting plus spaced units is used. Without a format,
        /// `SIFormatter` handles metric units, and also handles explicit significant figures or
        /// resolution. Everything else falls back to "##0.0000": 3.14159 gives "3.1416", and 2
        /// gives "2.0000".
        /// </summary>
        internal string TextFromDouble(double val)
        {
            // Map NaN to the default invalid text
            if (double.IsNaN(val)) { return _InvalidTextArr[INVALID_TEXT_DEFAULT]; }
            // Values beyond the sentinel range, including infinities, map to the signed invalid text
            if (val <= -9.9e37f || val >= 9.9e37f) { return _InvalidTextArr[val < 0 ? INVALID_TEXT_MINUS : INVALID_TEXT_PLUS]; }

            string text;
            if (!String.IsNullOrEmpty(NumberFormat))
            {

                string format = NumberFormat;
                if ("duration".Equals(DataType))
                {
                    text = TextUtilities.FormatDurationString(val, format);
                }
                else if ("time".Equals(DataType))
                {
                    text = TextUtilities.FormatTimeString(val, format);
                }
                else if (DataType != null && DataType.Contains("date"))
                {
                    text = TextUtilities.FormatDateString(val, format);
                }
                else
                {
                    text = val.ToString(format);
                    if (ShowUnits && !String.IsNullOrEmpty(Units))
                    {
                        text += " " + Units;
                    }
                }
            }
            else
            {
                if (ShowUnits && UseMetricUnits)
                {
                    return new SIFormatter()
                        .SetNoPrefixUnit(IsNonPrefixUnit)
                        .SetUnit(Units)
                        .SetCompactFormat(_significantFigures, _resolution, _omitTrailingZeros)
                        .Format(val);
                }
                else if (ShowUnits && !UseMetricUnits)
                {
                    // Comparing against `Double.Epsilon` treats any nonzero resolution as set.
                    if (_significantFigures != 0 || Math.Abs(_resolution) > Double.Epsilon)
                    {
                        return new SIFormatter()
                            .SetUnit(Units)
                            .SetNoPrefixUnit(true)
                            .SetCompactFormat(_significantFigures, _resolution, _omitTrailingZeros)
                            .Format(val);
                    }
                }
                else if (!ShowUnits)
                {
                    if (_significantFigures != 0 || Math.Abs(_resolution) > Double.Epsilon)
                    {
                        return new SIFormatter()
                            .SetCompactFormat(_significantFigures, _resolution, _omitTrailingZeros)
                            .Format(val);
                    }
                }

                // Reached when units are shown without metric prefixes and no precision is set, or
                // when no units are shown and no precision is set.
                text = val.ToString(defaultNumericFormat);
                if (ShowUnits && !String.IsNullOrEmpty(Units))
                {
                    text += " " + Units;
                }
            }

            return text;
        }

        /// <summary>
        /// Throttles speech to once per `_speakInterval` seconds. With the default 4.0, if the last
        /// speech was at tick 10000, a call at 12000 is skipped and one at 14000 speaks. The `tc
        /// &lt; _speakTime` test covers `TickCount` wrapping negative. SI notation is converted to
        /// spoken words first.
        /// </summary>
        private void SpeakText()
        {
            if (this.IsGone)
                return;

            var tc = Environment.TickCount;
            var speak = _speakTime + (int)(_speakInterval * 1000);
            if (tc >= speak || tc < _speakTime)
            {
                _speakTime = tc;
                var text = Text;
                text = SIFormatter.SINumberToSpeech(text);
                Platform.Instance.SpeakText(text, null, null);
            }
        }

        #region "Bindable Properties"

        public virtual string Text
        {
            get { return _text; }
            internal set
            {
                // `OnChange` hands `SpeakText` to `SetProperty` as its callback. `OnUpdate` speaks
                // after every assignment, even when the text is unchanged.
                if (_speakMode == SpeakMode.OnChange)
                {
                    SetProperty(ref _text, value, TextName, SpeakText);
                }
                else
                {
                    SetProperty(ref _text, value, TextName);
                    if (_speakMode == SpeakMode.OnUpdate)
                    {
                        SpeakText();
                    }
                }
            }
        }

        protected int MinChars { get; private set; }
        protected int MaxChars { get; private set; }

        public TextAlignment Alignment
        {
            get { return _alignment; }
            private set
            {
                SetProperty(ref _alignment, value, AlignmentName);
            }
        }

        public LineBreakMode LineBreakMode
        {
            get { return _lineBreakMode; }
            private set
            {
                SetProperty(ref _lineBreakMode, value, LineBreakModeName);
            }
        }

        public uint TextColor
        {
            get { return _textColor; }
            private set
            {
                SetProperty(ref _textColor, value, TextColorName);
            }
        }

        /// <summary>
        /// Holds the configured color. `TextColor` is derived from it and the enabled state.
        /// </summary>
        private uint BaseTextColor
        {
            get { return _baseTextColor; }
            set
            {
                if (_baseTextColor != value)
                {
                    _baseTextColor = value;
                    UpdateTextColor();
                }
            }
        }

        public int Lines
        {
            get { return _lines; }
            private set
            {
                SetProperty(ref _lines, value, LinesName);
            }
        }

        public TextStyle TextStyle
        {
            get { return _textStyle; }
            private set
            {
                SetProperty(ref _textStyle, value, TextStyleName);
            }
        }

        public string DataType { get; set; }
        public string NumberFormat { get; set; }
        public string Label { get; set; }

        public bool MinMaxSet { get; set; }
        public bool ShowUnits { get; set; }
        public bool IsNonPrefixUnit { get; set; }

        public double NumericValue { get; set; }

        public bool UseMetricUnits { get; set; }

        public string Units
        {
            get { return _units; }
            set
            {
                // `IsNonPrefixUnit` is recomputed on every assignment, so `TextFromDouble` knows
                // whether `SIFormatter` may add metric prefixes to this unit.
                _units = value;
                IsNonPrefixUnit = SIFormatter.IsNoPrefixUnit(_units);
            }
        }

        public virtual RectangleF LabelFrame
        {
            get
            {
                return ContentFrame;
            }
        }

        /// <summary>
        /// Estimates the longest string the label may show. It starts from the text length, raised
        /// to `MinChars`; a positive `MaxChars` replaces it outright. Numeric labels add room for
        /// units and format. Example: text "12.5" with units "V", `ShowUnits` and `UseMetricUnits`
        /// gives 1 + 10 = 11. `NumberFormat` "HH:mm:ss" with no units gives 8 - 2/2 = 7.
        /// </summary>
        public virtual int MaxTextLength
        {
            get
            {
                var len = Text == null ? 0 : Text.Length;

                if (len < MinChars)
                {
                    len = MinChars;
                }

                if (MaxChars > 0)
                {
                    len = MaxChars;
                }

                var expLen = 0;
                if (_isNumeric)
                {
                    if (ShowUnits)
                    {
                        expLen = Units == null ? 0 : Units.Length;
                    }

                    if (ShowUnits && UseMetricUnits)
                    {
                        // Ten characters of headroom for an SI-formatted number with its prefix.
                        expLen += 10;
                    }
                    else if (!String.IsNullOrEmpty(NumberFormat))
                    {
                        expLen += NumberFormat.Length;

                        var count = 0;
                        foreach (var element in NumberFormat)
                        {
                            if (element == ':')
                            {
                                count++;
                            }
                        }

                        if (count > 1)
                        {
                            // Colons in the format are counted; when there are two or more, half
                            // their number comes off the format length.
                            expLen -= count / 2;
                        }
                    }
                    else
                    {
                        expLen++;
                    }
                }

                if (len < expLen)
                {
                    len = expLen;
                }

                if (len < MinChars)
                {
                    len = MinChars;
                }

                return len;
            }
        }

        public double MinValue
        {
            get
            {
                return _minValue;
            }
            set
            {
                // Neither setter resets `MinMaxSet`, so assigning NaN later leaves it true.
                _minValue = value;
                if (!double.IsNaN(_minValue))
                {
                    MinMaxSet = true;
                }
            }
        }
        public double MaxValue
        {
            get
            {
                return _maxValue;
            }
            set
            {
                _maxValue = value;
                if (!double.IsNaN(_maxValue))
                {
                    MinMaxSet = true;
                }
            }
        }
        #endregion

        #region "IKfMeasureable"

        public virtual bool IsMeasurable
        {
            get { return true; }
        }

        public virtual SizeF Measure(float widthConstraint, float heightConstraint)
        {
            // The text size is refreshed first, so measuring uses the current auto size.
            UpdateTextSize();
            return Platform.Instance.MeasureText(Text, TextSize, Lines, new SizeF(widthConstraint, heightConstraint), TextStyle);
        }

        #endregion

        #region "Overridden methods"

        protected override void CalcSizes()
        {
            // If we're numeric, we want to compute the base text size
            // from the max length string, to insure that all strings fit
            // the sizing rectangle. We should do the same thing if we
            // have restrictions on the text lengths.
            if (MaxChars != 0 || MinChars != 0 || !String.IsNullOrEmpty(NumberFormat) || _isNumeric)
            {
                AutoTextSize = TextUtilities.ComputeTextSize(MaxTextLength, ContentFrame, Lines);
            }
            else
            {
                // Free text without length constraints is sized from its actual content.
                AutoTextSize = TextUtilities.ComputeTextSize(Text, ContentFrame, Lines);
            }
        }

        protected override void OnUpdateEnabled()
        {
            base.OnUpdateEnabled();

            UpdateTextColor();
        }

        private void UpdateTextColor()
        {
            // Called both when the base color changes and when the enabled state changes.
            TextColor = IsEnabled ? BaseTextColor : KfColor.ToDisabledColor(BaseTextColor);
        }
        #endregion
        /// <summary>
        /// Indexed by the INVALID_TEXT_* constants and filled by `ParseInvalidText`.
        /// </summary>
        private string[] _InvalidTextArr;
        private const int INVALID_TEXT_DEFAULT = 0;
        private const int INVALID_TEXT_PLUS = 1;
        private const int INVALID_TEXT_MINUS = 2;
        private const int INVALID_TEXT_PLUS_MINUS = 3;

        /// <summary>
        /// Its keys also serve as the set of date/time types that `OnSetAttributes` forces into
        /// numeric mode without units.
        /// </summary>
        private static ArgMap dateTimeDefaults = new ArgMap
        {
            {"time", "HH:mm:ss"},
            {"date", "yyyy-MM-dd"},
            {"datetime", "yyyy-MM-dd HH:mm:ss"},
            {"duration", "HH:mm:ss"},
        };
        /// <summary>
        /// Fallback format for numbers that have no format, no metric units and no precision
        /// settings.
        /// </summary>
        private const string defaultNumericFormat = "##0.0000";
        private static readonly ArgMap emptyMap = new ArgMap();
        private bool _isNumeric;
        private double _resolution;
        private int _significantFigures;
        private bool _omitTrailingZeros;
        private SpeakMode _speakMode;
    }
}
