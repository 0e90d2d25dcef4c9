/*
 * Keeps a list of display strings and an optional parallel list of wire strings, and tracks which
 * one is selected. The attribute setters bound in the static constructor feed SetChoices and
 * SelectWireValue. Each change of choices re-applies the remembered wire value to find the index,
 * then recomputes the text size from the longest choice. SetSelection is the only place the index
 * changes; it updates the wire value and raises the Selection property change and
 * SelectionChanged. Only the public SelectionIndex setter publishes the wire value through
 * DatumHandler, and only when the chooser is not embedded; SelectNextChoice and incoming "value"
 * attributes do not publish.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Keysight.CommunicationsFabric.Protocol;

namespace Keysight.TelleTra.Viewer.ViewModels
{
    // A choice among user strings ("choices") that map to wire values ("wireChoices", by default the
    // user strings, or the one "text"); "value" selects by wire value. A stand-alone chooser (toggle, wheel) publishes
    // the selected wire value; one embedded in a button leaves that to the button.
    internal class KfChooserModel : KfAutoTextSizeModel
    {
        public const string SelectionIndexName = "Selection";
        public const string SelectedTextColorName = "SelectedTextColor";
        public const string TextColorName = "TextColor";

        protected int _defaultDelayMilli = 250;
        private readonly bool _isEmbedded;
        private List<string> _userChoices = new List<string>();
        private List<string> _wireChoices;
        private string _wireValue;
        private bool _explicitChoices;
        private int _selectionIndex;
        private uint _textColor, _baseTextColor = 0xff000000;
        private uint _selectedTextColor, _baseSelectedTextColor = 0xffffffff;

        public event EventHandler SelectionChanged;

        static KfChooserModel()
        {
            // This marks the list as explicit, so a later "text" attribute no longer replaces it;
            // any wire choices already set are kept.
            BindAttribute<KfChooserModel>("choices", (m, val) => { m._explicitChoices = true; m.SetChoices(ToList(val), m._wireChoices); });
            // Without "choices" the text is the one choice (a plain button).
            BindAttribute<KfChooserModel>("text", (m, val) =>
            {
                // The text goes through the GUI resources' ParseString when resources exist, and
                // is used raw otherwise.
                if (!m._explicitChoices) m.SetChoices(new List<string> { m.GuiResources != null ? m.GuiResources.ParseString(CFConvert.ToString(val)) : CFConvert.ToString(val) }, m._wireChoices);
            });
            BindAttribute<KfChooserModel>("wireChoices", (m, val) => m.SetChoices(m._userChoices, ToList(val)));
            BindAttribute<KfChooserModel>("value", (m, val) => m.SelectWireValue(CFConvert.ToString(val)));
            BindAttribute<KfChooserModel>("textColor", (m, val) =>
                m._baseTextColor = GuiHelpers.GetColor(m.GuiResources, CFConvert.ToString(val), m._baseTextColor));
            BindAttribute<KfChooserModel>("selectedTextColor", (m, val) =>
                m._baseSelectedTextColor = GuiHelpers.GetColor(m.GuiResources, CFConvert.ToString(val), m._baseSelectedTextColor));
        }

        public KfChooserModel() : this(false) { }

        public KfChooserModel(bool isEmbedded)
        {
            _isEmbedded = isEmbedded;
        }

        private static List<string> ToList(object val)
        {
            var list = new List<string>();
            // A string is split on commas and each piece is trimmed, so "Off, On" gives ["Off",
            // "On"]. Any other enumerable gives each element converted to a string, and anything
            // else gives an empty list.
            if (val is string)
            {
                foreach (string s in ((string)val).Split(',')) list.Add(s.Trim());
            }
            else if (val is IEnumerable)
            {
                foreach (object o in (IEnumerable)val) list.Add(CFConvert.ToString(o));
            }
            return list;
        }

        private void SetChoices(List<string> user, List<string> wire)
        {
            _userChoices = user ?? new List<string>();
            _wireChoices = wire;
            // Re-applying the last wire value lets a value that arrived before its choices still
            // select once the choices come.
            SelectWireValue(_wireValue);
            CalcSizes();
        }

        private void SelectWireValue(string wire)
        {
            _wireValue = wire;
            int index = WireStrings.IndexOf(wire);
            if (index < 0 && wire != null)
            {
                // Numbers and booleans may come back in another text form ("1" for "true", "1.0" for "1").
                for (int i = 0; i < WireStrings.Count && index < 0; i++)
                {
                    // Both sides parse with NaN as the fallback, and NaN never equals NaN, so
                    // non-numeric strings never match here. For example, "1.0" matches the wire
                    // string "1" because both parse to 1.
                    if (CFConvert.ToFloat64(WireStrings[i], double.NaN) == CFConvert.ToFloat64(wire, double.NaN)) index = i;
                }
            }
            // A value that matches no choice leaves the index as it was, but is still remembered
            // in _wireValue.
            if (index >= 0) SetSelection(index);
        }

        /// <summary>
        /// Wire values fall back to the display strings when no wire list is set or the list is
        /// empty.
        /// </summary>
        private List<string> WireStrings { get { return _wireChoices != null && _wireChoices.Count > 0 ? _wireChoices : _userChoices; } }

        public int NumberOfChoices { get { return _userChoices.Count; } }

        public int SelectionIndex
        {
            get { return _selectionIndex; }
            set
            {
                if (NumberOfChoices == 0) return;
                // The value is clamped into range: with three choices, 7 becomes 2 and -1 becomes
                // 0.
                int index = Math.Max(0, Math.Min(NumberOfChoices - 1, value));
                // Nothing is published when the index is unchanged or the chooser is embedded.
                // Otherwise the wire value is sent with _defaultDelayMilli as the last argument.
                if (!SetSelection(index) || _isEmbedded) return;
                DatumHandler.SetValue("value", WireValue, _defaultDelayMilli);
            }
        }

        private bool SetSelection(int index)
        {
            // The first call goes through even for the same index, so an initial selection of 0
            // still raises notifications and sets the wire value.
            if (index == _selectionIndex && IsInitialized) return false;
            IsInitialized = true;
            SetProperty(ref _selectionIndex, index, SelectionIndexName);
            // A wire list shorter than the display list leaves _wireValue unchanged for the extra
            // indexes.
            if (index < WireStrings.Count) _wireValue = WireStrings[index];
            Helpers.SafeInvoke(SelectionChanged, this);
            return true;
        }

        private bool IsInitialized { get; set; }

        // Advances to the next choice (wrapping); false when there is nothing to advance to.
        public bool SelectNextChoice()
        {
            if (NumberOfChoices < 2) return false;
            // For example, index 2 of three choices wraps to 0.
            SetSelection((_selectionIndex + 1) % NumberOfChoices);
            return true;
        }

        public string WireValue
        {
            get
            {
                // When the index lies beyond the wire strings, the last remembered wire value is
                // returned instead.
                if (_selectionIndex < WireStrings.Count) return WireStrings[_selectionIndex];
                return _wireValue;
            }
        }

        public string UserString
        {
            // With no display string at the index, the raw wire value is shown, or "" if there is
            // none.
            get { return _selectionIndex < NumberOfChoices ? _userChoices[_selectionIndex] : _wireValue ?? ""; }
        }

        public string UserStringAtIndex(int index)
        {
            return index >= 0 && index < NumberOfChoices ? _userChoices[index] : "";
        }

        public string LongestUserString
        {
            get
            {
                string longest = "";
                foreach (string s in _userChoices) if (s.Length > longest.Length) longest = s;
                return longest;
            }
        }

        public int MaxUserStringLength { get { return LongestUserString.Length; } }

        public string[] UserTextArray { get { return _userChoices.ToArray(); } }

        // Room for characters beside the text (a combo box's disclosure arrow).
        public int ExtraCharacters { get; set; }

        protected override void CalcSizes()
        {
            // This is skipped until the content frame has a positive size. The text size is fitted
            // to the longest choice plus ExtraCharacters.
            if (ContentFrame.Width > 0 && ContentFrame.Height > 0)
            {
                AutoTextSize = TextUtilities.ComputeTextSize(MaxUserStringLength + ExtraCharacters, ContentFrame);
            }
        }

        public uint TextColor
        {
            get { return _textColor; }
            private set { SetProperty(ref _textColor, value, TextColorName); }
        }

        public uint SelectedTextColor
        {
            get { return _selectedTextColor; }
            private set { SetProperty(ref _selectedTextColor, value, SelectedTextColorName); }
        }

        protected override void OnSetAttributesCompleted()
        {
            base.OnSetAttributesCompleted();
            UpdateColors();
        }

        protected internal virtual void UpdateColors()
        {
            // Each colour comes from its attribute-set base colour, turned into its disabled form
            // while the chooser is disabled. Both are refreshed after every attribute batch.
            TextColor = IsEnabled ? _baseTextColor : KfColor.ToDisabledColor(_baseTextColor);
            SelectedTextColor = IsEnabled ? _baseSelectedTextColor : KfColor.ToDisabledColor(_baseSelectedTextColor);
        }
    }
}
