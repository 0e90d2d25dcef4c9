/*
 * Drives a tappable sound-choice control whose text size and color come from attributes. The
 * static constructor maps the incoming "sound", "textColor", "playSound", "minChars" and
 * "maxChars" attributes onto properties, and a true "playSound" raises PlaySound through
 * Helpers.SafeInvoke. The shown color is derived from BaseTextColor and the enabled state in
 * UpdateColors, which runs when either of them changes. CalcSizes turns the clamped length of
 * SoundName into an AutoTextSize.
 */
using System;
using System.Linq;
using Keysight.CommunicationsFabric.Protocol;
using Keysight.TelleTra.Viewer;

namespace Keysight.TelleTra.Viewer.ViewModels
{
    class KfSoundPickerModel : KfAutoTextSizeModel
    {
        private string _soundUri;
        public const string SoundUriName = "SoundUri";
        private UInt32 _textColor;
        public const string TextColorName = "TextColor";

        static KfSoundPickerModel()
        {
            BindAttribute<KfSoundPickerModel>("sound", (m, val) => m.SoundUri = CFConvert.ToString(val));
            BindAttribute<KfSoundPickerModel>("textColor", (m, val) => m.BaseTextColor = GuiHelpers.GetColor(m.GuiResources, CFConvert.ToString(val), m.BaseTextColor));
            BindAttribute<KfSoundPickerModel>("playSound", (m, val) => { if (CFConvert.ToBool(val)) Helpers.SafeInvoke(m.PlaySound, m);});
            // Negative limits are clamped to 0, and CalcSizes treats 0 as no limit.
            BindAttribute<KfSoundPickerModel>("minChars", (m, val) => m.MinChars = Math.Max(0, CFConvert.ToInt(val)));
            BindAttribute<KfSoundPickerModel>("maxChars", (m, val) => m.MaxChars = Math.Max(0, CFConvert.ToInt(val)));
        }
        private UInt32 _baseTextColor=0xFF888888;
        public KfSoundPickerModel()
        {
        }
        /*
         * Enable/Temporarily disable component
         */
        protected override void OnUpdateEnabled()
        {
            base.OnUpdateEnabled();
            UpdateColors();
        }

        protected override bool RespondsToTap
        {
            get { return true; }
        }
        public event EventHandler PlaySound;
        public string SoundName { get; set; }

        public string SoundUri
        {
            get { return _soundUri; }
            // The callback passed to SetProperty writes the stored value back under the "sound"
            // attribute key.
            set { SetProperty(ref _soundUri, value, SoundUriName, () => DatumHandler.SetValue("sound", _soundUri)); }
        }

        // Exposed for databinding
        public UInt32 TextColor
        {
            get { return _textColor; }
            private set { SetProperty(ref _textColor, value, TextColorName); }
        }

        // Local setter for text color that doesn't expose to Databinding
        private UInt32 BaseTextColor
        {
            get { return _baseTextColor; }
            set
            {
                // Equal values are skipped, so UpdateColors runs only when the base color really
                // changes.
                if (_baseTextColor == value) return;
                _baseTextColor = value;
                UpdateColors();
            }
        }

        protected int MinChars { get; private set; }
        protected int MaxChars { get; private set; }
        public int ExtraCharacters { get; set; }

        protected internal virtual void UpdateColors()
        {
            TextColor = IsEnabled ? BaseTextColor : KfColor.ToDisabledColor(BaseTextColor);
        }

        protected override void CalcSizes()
        {
            // Example: SoundName "Bell" (4 chars) with MinChars 6, MaxChars 0 and ExtraCharacters
            // 2 becomes 6 after the minimum, gets no maximum clamp, then 8 characters go to
            // ComputeTextSize with ContentFrame.
            int cnt = String.IsNullOrEmpty(SoundName) ? 0 : SoundName.Length;
            if (MinChars != 0 && cnt < MinChars)
            {
                cnt = MinChars;
            }
            if (MaxChars != 0 && cnt > MaxChars)
            {
                cnt = MaxChars;
            }
            cnt += ExtraCharacters;
            AutoTextSize = TextUtilities.ComputeTextSize(cnt, ContentFrame);
        }
    }
}
