/*
 * Holds the graph display options with their defaults: grid and label modes, overload and
 * invalid-value text, zoom switches, axis texts and colors. Set copies one instance's values into
 * another field by field. SetInvalidTextArray refreshes the four invalid-value labels from a
 * comma-separated string.
 */
namespace Keysight.TelleTra.Viewer.ViewModels
{
    using System;

    /// <summary>
    /// Misc configs currently passed to the trace settings that are needed for graph drawing. Could probably be refactored out.
    /// </summary>
    internal class TraceMiscConfig
    {
        public GridMode GridMode = Viewer.ViewModels.GridMode.Hybrid1;
        public LabelsMode XLabelsMode = LabelsMode.Grids;
        public LabelsTheme XLabelsTheme;
        public int XLines = 1;
        public LabelsMode YLabelsMode = LabelsMode.Grids;
        public bool YOverloadValueSupport = true;
        public bool ShowYCenter = true;
        public bool ShowOverload = true;
        public string InvalidText = "---,+inf,-inf,+/-inf";
        /// <summary>
        /// Indexed by the InvalidText constants below; the default order matches them.
        /// </summary>
        public string[] InvalidTextChoices = { "---", "+inf", "-inf", "+/-inf" };
        public bool EnableZoomPanel = true;
        public bool PinchZoomEnabled = true;
        public bool AllowZoomCenterY = true;
        public bool FillBackground = true;
        public string Theme = "chrome";
        public ScaleLimits ScaleLimits;
        public bool XRangeUsesPerDiv;
        public string XTitle;
        public string XStartText1;
        public string XStartText2;
        public string XCenterText1;
        public string XCenterText2;
        public string XStopText1;
        public string XStopText2;
        public bool ShowXText;
        public bool ShowXOffset;
        public bool ShowXPerDiv;
        public bool YTextTrackTrace;
        public bool ShowGround;
        public bool ShowYPerDiv;

        /// <summary>
        /// Indexes into InvalidTextChoices: default, plus, minus and plus/minus.
        /// </summary>
        public const int InvalidTextDefault = 0;
        public const int InvalidTextPlus = 1;
        public const int InvalidTextMinus = 2;
        public const int InvalidTextPlusMinus = 3;

        public string Title;
        public AutoScaleMode AutoScaleModeX;
        public AutoScaleMode AutoScaleModeY;
        public AutoScaleAction SingleAutoScaleAction;

        public uint GridBorderColor = 0xFFC0C0C0;    // Reported colors are ABGR
        public uint TraceColor = 0xFF33FF00;
        public uint TraceBackground = 0xFF000000;
        public uint GridColor = 0xFF555555;
        public uint TextColor = 0xFFCCCCCC;
        public uint TextBgColor;
        public uint OverlayTextBgColor = 0xFF808080;

        /// <summary>
        /// Copies all settings from another config.
        /// </summary>
        internal void Set(TraceMiscConfig miscConfig)
        {
            // This is a plain field-by-field assignment. InvalidTextChoices is an array, so after
            // Set both instances refer to the same array, and element writes made through either
            // one, as SetInvalidTextArray makes, show in both.
            SingleAutoScaleAction = miscConfig.SingleAutoScaleAction;
            GridMode = miscConfig.GridMode;
            XLabelsMode = miscConfig.XLabelsMode;
            XLabelsTheme = miscConfig.XLabelsTheme;
            ScaleLimits = miscConfig.ScaleLimits;
            XLines = miscConfig.XLines;
            XRangeUsesPerDiv = miscConfig.XRangeUsesPerDiv;
            XTitle = miscConfig.XTitle;
            XStartText1 = miscConfig.XStartText1;
            XStartText2 = miscConfig.XStartText2;
            XCenterText1 = miscConfig.XCenterText1;
            XCenterText2 = miscConfig.XCenterText2;
            XStopText1 = miscConfig.XStopText1;
            XStopText2 = miscConfig.XStopText2;
            ShowXOffset = miscConfig.ShowXOffset;
            ShowXPerDiv = miscConfig.ShowXPerDiv;
            YLabelsMode = miscConfig.YLabelsMode;
            YOverloadValueSupport = miscConfig.YOverloadValueSupport;
            YTextTrackTrace = miscConfig.YTextTrackTrace;
            ShowYCenter = miscConfig.ShowYCenter;
            ShowGround = miscConfig.ShowGround;
            ShowYPerDiv = miscConfig.ShowYPerDiv;
            ShowOverload = miscConfig.ShowOverload;
            InvalidText = miscConfig.InvalidText;
            InvalidTextChoices = miscConfig.InvalidTextChoices;
            EnableZoomPanel = miscConfig.EnableZoomPanel;
            PinchZoomEnabled = miscConfig.PinchZoomEnabled;
            AllowZoomCenterY = miscConfig.AllowZoomCenterY;
            FillBackground = miscConfig.FillBackground;
            Theme = miscConfig.Theme;
            Title = miscConfig.Title;
            AutoScaleModeX = miscConfig.AutoScaleModeX;
            AutoScaleModeY = miscConfig.AutoScaleModeY;
            this.GridBorderColor = miscConfig.GridBorderColor;
            TraceColor = miscConfig.TraceColor;
            TraceBackground = miscConfig.TraceBackground;
            GridColor = miscConfig.GridColor;
            TextColor = miscConfig.TextColor;
            TextBgColor = miscConfig.TextBgColor;
            OverlayTextBgColor = miscConfig.OverlayTextBgColor;
        }

        public void SetInvalidTextArray(string text)
        {
            // Every choice first gets the first label, and then each later label fills its own
            // slot: "---,+inf" gives ---, +inf, ---, ---. Labels beyond the fourth are ignored,
            // and a string with no comma puts its single label in every slot.
            this.InvalidText = text;
            string[] labels = (this.InvalidText).Split(',');
            // Fills every slot first so that slots with no matching label get the first label
            // instead of keeping old text.
            for (int i = 0; i < this.InvalidTextChoices.Length; i++)
            {
                this.InvalidTextChoices[i] = labels[0];
            }
            for (int i = 1; i < Math.Min(this.InvalidTextChoices.Length, labels.Length); i++)
            {
                this.InvalidTextChoices[i] = labels[i];
            }
        }

    }
}
