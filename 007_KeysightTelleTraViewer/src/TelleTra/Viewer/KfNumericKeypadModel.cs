/*
 * Runs an on-screen numeric keypad that edits a label's numeric value. Button presses arrive
 * through a local "NK_Button_" subscription and go to the one keypad stored in _currentKeypad,
 * which ShowKeypad sets and HideKeypad clears. ShowKeypad looks up the popup's child models on
 * first use, captures the label's value, builds up to three unit-prefix suffix buttons and lays
 * the popup out. Each press then edits the typed string in HandleButtonPress and reformats it for
 * display. On Done, a suffix or Cancel, _value is written back to the label and the popup is
 * hidden.
 */
using System;
using System.Collections.Generic;
using Keysight.CommunicationsFabric.Protocol;
using System.Text;
using System.Linq;
using Keysight.TelleTra.AppLibrary;

namespace Keysight.TelleTra.Viewer.ViewModels
{
    internal class KfNumericKeypadModel : KfPopupModel
    {
        /// <summary>
        /// Key codes arrive in the "value" payload; any code not listed here is treated as a digit
        /// and appended as its decimal text.
        /// </summary>
        public const int KEY_BACK = 13;
        public const int KEY_CANCEL = 15;
        public const int KEY_CLEAR = 17;
        public const int KEY_DONE = 19;
        public const int KEY_SUFFIX_1 = 12;
        public const int KEY_SUFFIX_2 = 14;
        public const int KEY_SUFFIX_3 = 16;
        public const int KEY_EXP = 18;
        public const int KEY_DOT = 10;
        public const int KEY_PLUS_MINUS = 11;

        /// <summary>
        /// Ids of the popup's child views, resolved once in Init.
        /// </summary>
        private const string NKDot = "NKDot";
        private const string NKPlusMinus = "NKPlusMinus";
        private const string NKSuffix1 = "NKSuffix1";
        private const string NKSuffix2 = "NKSuffix2";
        private const string NKSuffix3 = "NKSuffix3";
        private const string NKBack = "NKBack";
        private const string NKCancel = "NKCancel";
        private const string NKClear = "NKClear";
        private const string NKDone = "NKDone";
        private const string NKExp = "NKExp";
        private const string NKValue = "NKValue";
        private const string NKSuffix = "NKSuffix";
        private const string NKTitle = "NKTitle";
        private const string NKContainer = "NKContainer";

        private readonly KfLabelModel _parent;
        private KfButtonModel _dotButton;
        private KfButtonModel _plusMinusButton;
        private KfButtonModel _expButton;
        private KfButtonModel _suffix1Button;
        private KfButtonModel _suffix2Button;
        private KfButtonModel _suffix3Button;
        private KfButtonModel _backButton;
        private KfButtonModel _cancelButton;
        private KfButtonModel _doneButton;
        private KfButtonModel _clearButton;

        private KfPanelModel _container;
        private KfLabelModel _titleLabel;
        private KfLabelModel _valueLabel;
        private KfLabelModel _suffixLabel;

        private KfDimension _36dp = new KfDimension("36dp");
        private KfDimension _500dp = new KfDimension("500dp");

        /// <summary>
        /// Raw text built by HandleButtonPress, such as "-12.5e+3"; this string is parsed on Done,
        /// while the label may show a reformatted version.
        /// </summary>
        private string _stringValue = string.Empty;
        private readonly List<string> _suffixList = new List<string>();
        /// <summary>
        /// Power of ten of the current value's metric prefix; the suffix button's offset is added
        /// to it when parsing.
        /// </summary>
        private int _exp;
        private double _value;
        /// <summary>
        /// Label value at ShowKeypad; it is used when Done or a suffix is pressed with no input,
        /// and as the date and time base in DatetimeToDouble.
        /// </summary>
        private double _initialValue;
        private bool _init;
        /// <summary>
        /// Stays false until the first press has been handled, which keeps Done enabled so the
        /// untouched value can be accepted.
        /// </summary>
        private bool _buttonPressed;

        /// <summary>
        /// Static so the static subscriber can reach it; only this keypad receives button messages.
        /// </summary>
        private static KfNumericKeypadModel _currentKeypad;

        static KfNumericKeypadModel()
        {
            CommunicationManager.Instance.AddLocalSubscriber("NK_Button_",
                (topic, payload) =>
                {
                    // Messages that arrive while no keypad is shown are ignored.
                    if (_currentKeypad != null)
                    {
                        _currentKeypad.ButtonWasPressed(payload.GetInt("value"));
                    }
                });
        }

        public KfNumericKeypadModel(KfLabelModel parent)
        {
            _parent = parent;
        }

        private void GuiResources_BackPressed(object sender, GuiResources.BackPressedEventArgs e)
        {
            // The back key acts as Cancel only for the keypad being shown; marking it handled
            // stops further handling.
            if (this == _currentKeypad)
            {
                ButtonWasPressed(KEY_CANCEL);
                e.Handled = true;
            }
        }

        public void ShowKeypad()
        {
            if (!_init)
            {
                _init = true;
                Init();
            }
            _buttonPressed = false;

            _currentKeypad = this;
            _stringValue = string.Empty;
            // _value starts as the label's value, so Cancel, or Done with nothing entered, writes
            // that value back unchanged.
            _value = _initialValue = _parent.NumericValue;

            BuildSuffixArray();
            LayoutKeypad();
            // Each show adds this handler and HideKeypad removes it, so a second ShowKeypad
            // without HideKeypad would register it twice.
            _parent.GuiResources.BackPressed += GuiResources_BackPressed;
            _parent.GuiResources.QueueLayout();
        }

        public void HideKeypad()
        {
            _parent.GuiResources.BackPressed -= GuiResources_BackPressed;
            _currentKeypad = null;
            SetVisibility(_container, false);
            _parent.GuiResources.QueueLayout();
        }

        private void BuildSuffixArray()
        {
            // The list ends up either empty or with exactly three entries, and LayoutKeypad relies
            // on this when it reads indices 0 to 2.
            _suffixList.Clear();
            _exp = 0;
            if (!_parent.ShowUnits || string.IsNullOrEmpty(_parent.Units))
            {
                return;
            }

            // Check if it's a metric unit showing a non-prefix unit need to pass
            if (_parent.IsNonPrefixUnit || !_parent.UseMetricUnits)
            {
                _suffixList.Add(string.Empty);
                _suffixList.Add(_parent.Units);
                _suffixList.Add(string.Empty);
                return;
            }

            // With a NumberFormat set, metric units get no suffix buttons.
            if (string.IsNullOrEmpty(_parent.NumberFormat))
            {
                var metric = new MetricValue(_value, string.Empty);
                _exp = metric.PrefixExponent;

                // Entries use the prefixes one below, at and one above the value's prefix index;
                // indices outside PREFIX_LIST give empty strings. Example: at prefix index 0 the
                // list is empty, prefix 0 plus units, prefix 1 plus units.
                for (int index = metric.PrefixIndex - 1; index <= metric.PrefixIndex + 1; index++)
                {
                    if (index >= 0 && index < MetricValue.PREFIX_LIST.Length)
                    {
                        _suffixList.Add(MetricValue.PREFIX_LIST[index] + _parent.Units);
                    }
                    else
                    {
                        _suffixList.Add(string.Empty);
                    }
                }
            }
        }

        private void LayoutKeypad()
        {
            // The popup side is the shorter screen dimension minus 36dp, capped at 500dp and
            // truncated; e.g. a shorter side of 360 gives 324, sent as "a[324,324]".
            float width = Math.Min(GuiResources.ScreenWidth, GuiResources.ScreenHeight);
            width -= _36dp;
            width = (int)(Math.Min(width, _500dp));
            SetAttributes(_container, "layoutSpecs", string.Format("a[{0},{0}]", width), "layoutIndex", 0);

            // An empty DataType turns on all three of sign, decimal point and exponent.
            bool isSigned = string.IsNullOrEmpty(_parent.DataType) || _parent.DataType.StartsWith("float") || _parent.DataType.StartsWith("int") || (_parent.NumberFormat.StartsWith("-"));
            bool isFloat = string.IsNullOrEmpty(_parent.DataType) || _parent.DataType.Contains("float") || _parent.DataType.Contains(".") || _parent.NumberFormat.Contains(".") || _parent.NumberFormat.Contains(",");
            bool isExp = string.IsNullOrEmpty(_parent.DataType) || (_parent.DataType.Contains("float") && !_parent.DataType.Contains("small"));

            SetVisibility(_plusMinusButton, isSigned);
            SetVisibility(_dotButton, isFloat);
            SetVisibility(_expButton, isExp);

            string label = string.IsNullOrEmpty(_parent.Label) ? "value" : _parent.Label;
            string title;
            if (_parent.MinMaxSet)
            {
                var min = _parent.TextFromDouble(_parent.MinValue);
                var max = _parent.TextFromDouble(_parent.MaxValue);
                // A NaN bound means no limit on that side, and this picks the title wording.
                if (Double.IsNaN(_parent.MaxValue))
                {
                    title = string.Format("Enter {0} of at least {1}", label, min);
                }
                else if (Double.IsNaN(_parent.MinValue))
                {
                    title = string.Format("Enter {0} of at most {1}", label, max);
                }
                else
                {
                    title = string.Format("Enter {0} from {1} to {2}", label, min, max);
                }
            }
            else
            {
                title = string.Format("Enter {0}", label);
            }
            SetText(_titleLabel, title);

            string valueText = _parent.Text;
            // When units are shown the label text ends with them, so they are cut off; e.g.
            // "12.5V" with units "V" becomes "12.5".
            if (_parent.ShowUnits && !string.IsNullOrEmpty(_parent.Units))
            {
                valueText = valueText.Substring(0, valueText.Length - (_parent.Units.Length));
            }
            SetText(_valueLabel, valueText);

            if (_suffixList.Count > 0)
            {
                // The suffix label shows the plain units, and each suffix button shows its
                // prefixed unit or is hidden when its entry is empty.
                SetText(_suffixLabel, _parent.Units);
                SetSuffixButtonAttributes(_suffix1Button, _suffixList[0]);
                SetSuffixButtonAttributes(_suffix2Button, _suffixList[1]);
                SetSuffixButtonAttributes(_suffix3Button, _suffixList[2]);
            }
            else
            {
                // With no suffixes the suffix label is removed. If an exponent is possible, the
                // suffix buttons become invisible but keep their space; otherwise they and the
                // exponent button are removed from the layout.
                SetGone(_suffixLabel, false);

                if (isExp)
                {
                    SetVisibility(_suffix1Button, false);
                    SetVisibility(_suffix2Button, false);
                    SetVisibility(_suffix3Button, false);
                }
                else
                {
                    SetGone(_suffix1Button, false);
                    SetGone(_suffix2Button, false);
                    SetGone(_suffix3Button, false);
                    SetGone(_expButton, false);
                }
            }
            EnableFinishButtons();
            SetVisibility(_container, true);
        }

        private void SetSuffixButtonAttributes(KfButtonModel model, string suffix)
        {
            // An empty entry hides the button; otherwise SetText also makes it visible again,
            // which undoes a hide from an earlier show.
            if (suffix == string.Empty)
            {
                SetVisibility(model, false);
                return;
            }
            SetText(model, suffix);
        }

        private void Init()
        {
            var gr = _parent.GuiResources;
            ArgMap config = GetConfig(gr, NKContainer);
            if (config == null)
            {
                return;
            }

            _container = GetModelById<KfPanelModel>(gr, config, NKContainer);
            _titleLabel = GetModelById<KfLabelModel>(gr, config, NKTitle);
            _valueLabel = GetModelById<KfLabelModel>(gr, config, NKValue);
            _suffixLabel = GetModelById<KfLabelModel>(gr, config, NKSuffix);
            _dotButton = GetModelById<KfButtonModel>(gr, config, NKDot);
            _plusMinusButton = GetModelById<KfButtonModel>(gr, config, NKPlusMinus);
            _expButton = GetModelById<KfButtonModel>(gr, config, NKExp);
            _suffix1Button = GetModelById<KfButtonModel>(gr, config, NKSuffix1);
            _suffix2Button = GetModelById<KfButtonModel>(gr, config, NKSuffix2);
            _suffix3Button = GetModelById<KfButtonModel>(gr, config, NKSuffix3);
            _clearButton = GetModelById<KfButtonModel>(gr, config, NKClear);
            _cancelButton = GetModelById<KfButtonModel>(gr, config, NKCancel);
            _backButton = GetModelById<KfButtonModel>(gr, config, NKBack);
            _doneButton = GetModelById<KfButtonModel>(gr, config, NKDone);
        }

        private void ButtonWasPressed(int buttonNumber)
        {
            // HandleButtonPress runs before _buttonPressed is set, so during the first press it
            // still sees false.
            bool done = HandleButtonPress(buttonNumber);
            _buttonPressed = true;

            string tmpString = _stringValue;
            // Order the string if we are in time format YY:MM:DD or MM/DD/YYYY etc...
            if (!string.IsNullOrEmpty(_parent.NumberFormat))
            {
                var sb = new StringBuilder();
                var nf = _parent.NumberFormat.ToLowerInvariant();
                var index = nf.IndexOf(".", StringComparison.Ordinal);
                if (index >= 0)
                {
                    nf = nf.Substring(0, index);
                }
                // srcIndex walks the typed integer part from its last digit; any typed fractional
                // part is copied first, as typed.
                int srcIndex = _stringValue.Length - 1;
                index = _stringValue.IndexOf(".", StringComparison.Ordinal);
                if (index >= 0)
                {
                    sb.Append(_stringValue.Substring(index));
                    srcIndex = index - 1;
                }

                int destIndex = nf.Length - 1;
                char last = '0';
                // Working right to left, each letter or '0' in the format takes one typed digit,
                // and every other character is copied as a literal. Example: format "HH:mm"
                // (lowercased to "hh:mm") with input "123" builds "1:23", and last ends as 'h'.
                while ((destIndex >= 0) && (srcIndex >= 0))
                {
                    char d = nf[destIndex];
                    if (((d >= 'a') && (d <= 'z')) || ((d >= 'A') && (d <= 'Z')) || (d == '0'))
                    {
                        last = d;
                        sb.Insert(0, _stringValue[srcIndex--]);
                    }
                    else
                    {
                        sb.Insert(0, d);
                    }
                    destIndex -= 1;
                }
                // For leftover format positions, a placeholder equal to the last one filled shows
                // as a space, so the example becomes " 1:23"; other letters and literals are
                // copied.
                while (destIndex >= 0)
                {
                    var c = nf[destIndex--];
                    if (((c >= 'a') && (c <= 'z')) || ((c >= 'A') && (c <= 'Z')) || (c == '0'))
                    {
                        if (last == c)
                        {
                            sb.Insert(0, " ");
                        }
                        else
                        {
                            sb.Insert(0, c);
                        }
                    }
                    else
                    {
                        sb.Insert(0, c);
                    }
                }
                // Extra typed digits are kept in front when no letter placeholder was filled (last
                // is still '0'). Otherwise they are dropped from _stringValue itself, which limits
                // input to the format's length.
                if (srcIndex >= 0)
                {
                    if (last == '0')
                    {
                        while (srcIndex >= 0)
                        {
                            sb.Insert(0, _stringValue[srcIndex--]);
                        }
                    }
                    else
                    {
                        _stringValue = _stringValue.Substring(srcIndex + 1);
                    }
                }
                tmpString = sb.ToString();
            }

            SetAttributes(_valueLabel, "text", tmpString);
            _valueLabel.TriggerEvents();
            EnableFinishButtons();
            // Cancel also returns true, and because it leaves _value alone it writes back the
            // value captured in ShowKeypad.
            if (done)
            {
                _parent.SetNumericValue(_value);
                HideKeypad();
            }
        }

        private void EnableFinishButtons()
        {
            // Done stays enabled before any press so the current value can be accepted; the suffix
            // buttons need at least one typed digit.
            bool enable = !string.IsNullOrEmpty(_stringValue) && HasDigit(_stringValue);
            SetAttributes(_doneButton, "enabled", (enable) || (!_buttonPressed));
            SetAttributes(_suffix1Button, "enabled", enable);
            SetAttributes(_suffix2Button, "enabled", enable);
            SetAttributes(_suffix3Button, "enabled", enable);
        }

        // Returns true if the keypad should close.
        private bool HandleButtonPress(int buttonNumber)
        {
            switch (buttonNumber)
            {
                case KEY_DOT:
                    // Only one decimal point is accepted.
                    if (!_stringValue.Contains("."))
                    {
                        _stringValue += ".";
                    }
                    break;

                case KEY_PLUS_MINUS:
                    // If an exponent is present this key flips the exponent's sign; otherwise it
                    // toggles a leading '-'.
                    if (_stringValue.Contains("e"))
                    {
                        _stringValue = _stringValue.Contains("e+") ? _stringValue.Replace("e+", "e-") : _stringValue.Replace("e-", "e+");
                    }
                    else if (_stringValue.StartsWith("-"))
                    {
                        _stringValue = _stringValue.Length > 1 ? _stringValue.Substring(1) : string.Empty;
                    }
                    else
                    {
                        _stringValue = "-" + _stringValue;
                    }
                    break;

                case KEY_EXP:
                    // An exponent marker is started only after a digit; pressing again flips its
                    // sign.
                    if (_stringValue.Contains("e"))
                    {
                        _stringValue = _stringValue.Contains("e+") ? _stringValue.Replace("e+", "e-") : _stringValue.Replace("e-", "e+");
                    }
                    else if (HasDigit(_stringValue))
                    {
                        _stringValue += "e+";
                    }
                    break;

                case KEY_BACK:
                    // A dangling "e+" or "e-" is removed as a single unit.
                    if (_stringValue.EndsWith("e+") || _stringValue.EndsWith("e-"))
                    {
                        _stringValue = _stringValue.Substring(0, _stringValue.Length - 2);
                    }
                    else if (_stringValue.Length > 0)
                    {
                        _stringValue = _stringValue.Substring(0, _stringValue.Length - 1);
                    }
                    break;

                case KEY_CLEAR:
                    _stringValue = string.Empty;
                    break;

                case KEY_CANCEL:
                    _stringValue = string.Empty;
                    // Returning true closes the keypad; _value is left as it was.
                    return true;

                case KEY_SUFFIX_1:
                case KEY_SUFFIX_2:
                case KEY_SUFFIX_3:
                case KEY_DONE:
                    // A trailing exponent marker with no digits is dropped before parsing.
                    if (_stringValue.EndsWith("e+") || _stringValue.EndsWith("e-"))
                    {
                        _stringValue = _stringValue.Substring(0, _stringValue.Length - 2);
                    }
                    int exp = 0;
                    int suffixExp = 0;
                    switch (buttonNumber)
                    {
                        case KEY_SUFFIX_1:
                            suffixExp = -3;
                            break;
                        case KEY_SUFFIX_2:
                            suffixExp = 0;
                            break;
                        case KEY_SUFFIX_3:
                            suffixExp = 3;
                            break;
                    }
                    // The scale is the value's prefix exponent plus -3, 0 or 3 for suffix buttons
                    // 1 to 3, or 0 for Done. Example: _exp 3 with input "2.5" gives 2.5 for suffix
                    // 1, 2500 for Done and 2500000 for suffix 3.
                    exp = _exp + suffixExp;
                    if (HasDigit(_stringValue))
                    {
                        double num;
                        if (double.TryParse(_stringValue, out num))
                        {
                            _value = num * Math.Pow(10, exp);
                        }
                        else
                        {
                            // An unparseable string gives NaN.
                            _value = Double.NaN;
                        }
                        // Check if it is datetime format and convert to double
                        if (!string.IsNullOrEmpty(_parent.NumberFormat))
                        {
                            _value = DatetimeToDouble(_value);
                        }
                    }
                    // IF not have digit and no button was pressed get back to the original value
                    else if (string.IsNullOrEmpty(_stringValue) && !_buttonPressed)
                    {
                        _value = _initialValue * Math.Pow(10, suffixExp);
                    }
                    return true;

                default:
                    // A digit was pressed
                    _stringValue += buttonNumber;
                    break;
            }
            return false;
        }

        /// <summary>
        /// Turns typed digits, read against the format, into seconds. Times and durations become
        /// seconds of the day, and dates become Unix time that keeps the initial value's time of
        /// day. Without a DataType the value is returned as it is.
        /// </summary>
        private double DatetimeToDouble(double value)
        {
            if (string.IsNullOrEmpty(_parent.DataType))
            {
                return value;
            }
            // Save the sign of the double value
            bool isNeg = (value < 0) ? true : false;
            if (isNeg)
            {
                value = -value;
            }

            bool isTime = _parent.DataType.Contains("time");
            bool isDuration = _parent.DataType.Contains("duration");
            bool isDate = _parent.DataType.Contains("date");
            // All Durations and most Times are seconds since start of day...
            if (isTime || isDuration)
            {
                double sec = 0;
                long min = 0;
                long hr = 0;
                // Digits are read as HHMMSS when the format is empty or has "s", as HHMM when it
                // has "m", and as HH when it has only "H". Example: 13045 gives 1 h, 30 min and 45
                // s, which is 5445.
                if (string.IsNullOrEmpty(_parent.NumberFormat) || _parent.NumberFormat.Contains("s"))
                {
                    sec = value % 100;
                    min = (long)(value / 100) % 100;
                    hr = (long)(value / 10000);
                }
                else if (_parent.NumberFormat.Contains("m"))
                {
                    min = (long)(value) % 100;
                    hr = (long)(value / 100) % 100;
                }
                else if (_parent.NumberFormat.Contains("H"))
                {
                    hr = (long)(value) % 100;
                }
                value = (hr * 3600) + (min * 60) + sec;

                // Times also have a date (taken from the initial value), so adjust...
                int offset = (int)TimeZone.CurrentTimeZone.GetUtcOffset(TextUtilities.FromUnixTime(_initialValue).ToLocalTime()).TotalSeconds;
                if (isTime)
                {
                    value += ((86400 * (int)((_initialValue + offset) / (double)(86400))) - offset);
                }
                else if (isNeg)
                {
                    value = -value;
                }
            }
            // Date ... conversion is Epoch based
            else if (isDate)
            {
                long year = 0;
                long month = 0;
                long day = 0;

                int offset = (int)TimeZone.CurrentTimeZone.GetUtcOffset(TextUtilities.FromUnixTime(_initialValue).ToLocalTime()).TotalSeconds;
                // seconds carries the time-of-day part of the initial value, adjusted by the local
                // offset, and is added to the new date.
                var seconds = ((_initialValue + offset) % 86400) - offset;

                long tmp = (long)value;
                long mult1 = 1;
                long mult2 = 1;
                long mult3 = 1;
                // Format letters are matched right to left, each taking the next lowest typed
                // digit, but only 'd', 'M' and 'y' keep it; the loop stops when the digits run
                // out. Example: format "MM/dd" with 315 gives day 15, month 3 and no year digits.
                for (int idx = _parent.NumberFormat.Length - 1; (tmp != 0) && (idx >= 0); idx--)
                {
                    char c = _parent.NumberFormat[idx];
                    if (((c >= 'a') && (c <= 'z')) || ((c >= 'A') && (c <= 'Z')))
                    {
                        long dig = tmp % 10;
                        tmp /= 10;
                        if (c == 'd')
                        {
                            day += (dig * mult1);
                            mult1 *= 10;
                        }
                        else if (c == 'M')
                        {
                            month += (dig * mult2);
                            mult2 *= 10;
                        }
                        else if (c == 'y')
                        {
                            year += (dig * mult3);
                            mult3 *= 10;
                        }
                    }
                }
                // A month or year with no digits is taken from the current date; in the example,
                // the current year.
                if ((mult2 == 1) || (mult3 == 1))
                {
                    if (mult3 == 1)
                    {
                        year = DateTime.Now.Year;
                    }
                    if (mult2 == 1)
                    {
                        month = DateTime.Now.Month;
                    }
                }
                // Two-digit years get 2000 added. Month and day are then clamped to valid ranges,
                // so day 31 in a 30-day month becomes 30.
                if (year < 100)
                {
                    year += 2000;
                }
                year = Math.Min(year, DateTime.MaxValue.Year);
                if (month > 12)
                {
                    month = 12;
                }
                else if (month < 1)
                {
                    month = 1;
                }
                int daysInMonth = DateTime.DaysInMonth((int)year, (int)month);
                if (day > daysInMonth)
                {
                    day = daysInMonth;
                }
                else if (day < 1)
                {
                    day = 1;
                }
                value = TextUtilities.ToUnixTime(new DateTime((int)year, (int)month, (int)day)) + seconds;
            }
            return value;
        }

        private static bool HasDigit(string s)
        {
            // Only ASCII digits count.
            return s.Any(c => (c >= '0') && (c <= '9'));
        }
    }
}
