/*
 * Models and draws a segmented toggle: a row of equal-width choices, one of them selected.
 * Attributes supply base colors, which UpdateColors turns into displayed colors, grayed when
 * disabled. This runs after attributes are set and whenever the enabled state changes. CalcSizes
 * derives the segment width and text size from the view frame, and DrawToggle paints from those
 * values. Touch handlers registered through the TouchController setter update pressed or selected
 * state under _changeLock and raise NeedsRedraw.
 */
using System;
using System.Drawing;
using Keysight.CommunicationsFabric.Protocol;

namespace Keysight.TelleTra.Viewer.ViewModels {
    internal class KfToggleModel : KfChooserModel, ITouchModel {
        /// <summary>
        /// Guards the pressed index, selection and text size read by DrawToggle against the touch
        /// handlers.
        /// </summary>
        private readonly object _changeLock = new object();
        /// <summary>
        /// Width of one segment in the content frame, used for both drawing and touch hit-testing.
        /// </summary>
        private float _itemWidth;
        /// <summary>
        /// Text area of one segment, derived from TextFrame rather than ContentFrame.
        /// </summary>
        private RectangleF _rectangle;
        private KfDimension _innerGridBorder = new KfDimension("0");
        /// <summary>
        /// The *Base fields hold colors from attributes; the matching displayed fields are derived
        /// from them in UpdateColors.
        /// </summary>
        private uint _unselectedBackgroundBase;
        private uint _unselectedBackground;
        private bool _isPressed;
        private int _pressedIndex;
        public const string UnselectedBackgroundName = "UnselectedBackground";
        private uint _selectedBackgroundBase;
        private uint _selectedBackgroundColor;
        public const string SelectedBackgroundName = "SelectedBackgroundColor";
        public const string InnerGridBorderName = "InnerGridBorder";
        private uint _innerGridBorderColorBase;
        private uint _innerGridBorderColor;
        public const string InnerGridBorderColorName = "InnerGridBorderColor";

        public uint UnselectedBackground {
            get {
                return _unselectedBackground;
            }
            private set {
                SetProperty(ref _unselectedBackground, value, UnselectedBackgroundName);
            }
        }

        public uint SelectedBackgroundColor {
            get {
                return _selectedBackgroundColor;
            }
            private set {
                SetProperty(ref _selectedBackgroundColor, value, SelectedBackgroundName);
            }
        }

        public KfDimension InnerGridBorder {
            get {
                return _innerGridBorder;
            }
            set {
                SetProperty(ref _innerGridBorder, value, InnerGridBorderName);
            }
        }

        public uint InnerGridBorderColor {
            get {
                return _innerGridBorderColor;
            }
            private set {
                SetProperty(ref _innerGridBorderColor, value, InnerGridBorderColorName);
            }
        }

        static KfToggleModel() {
            BindAttribute<KfToggleModel>("unselectedBackground", (m, val) => {
                // Parses the color with the current base as fallback.
                m._unselectedBackgroundBase = GuiHelpers.GetColor(m.GuiResources, CFConvert.ToString(val), m._unselectedBackgroundBase);
            });
            BindAttribute<KfToggleModel>("selectedBackground", (m, val) => {
                m._selectedBackgroundBase = GuiHelpers.GetColor(m.GuiResources, CFConvert.ToString(val), m._selectedBackgroundBase);
            });
            BindAttribute<KfToggleModel>("innerGridBorder", (m, val) => {
                // Parses the dimension with the current width as fallback.
                m.InnerGridBorder = new KfDimension(CFConvert.ToString(val), (float) m.InnerGridBorder);
            });
            BindAttribute<KfToggleModel>("innerGridBorderColor", (m, val) => {
                m._innerGridBorderColorBase = GuiHelpers.GetColor(m.GuiResources, CFConvert.ToString(val), m._innerGridBorderColorBase);
            });
        }

        internal event EventHandler NeedsRedraw;

        protected override void OnSetAttributesCompleted() {
            base.OnSetAttributesCompleted();
            UpdateColors();
        }

        protected override void OnUpdateEnabled() {
            base.OnUpdateEnabled();
            UpdateColors();
        }

        public override RectangleF ContentFrame {
            // The origin is zero, so drawing coordinates are local to the view.
            get { return new RectangleF(PointF.Empty, ViewFrame.Size); }
        }

        public RectangleF TextFrame {
            get {
                // The content frame inset by padding, using integer padding values.
                return new RectangleF(Padding.Left.IntValue, Padding.Top.IntValue,
                    ContentFrame.Width - Padding.Left.IntValue - Padding.Right.IntValue,
                    ContentFrame.Height - Padding.Top.IntValue - Padding.Bottom.IntValue);
            }
        }

        protected override void CalcSizes() {
            var rect = ContentFrame;
            if (rect.Width <= 0 || rect.Height <= 0) {
                return;
            }
            // E.g. a width of 300 with 3 choices gives 100 per segment; zero choices uses the full
            // width.
            _itemWidth = NumberOfChoices == 0 ? rect.Width : rect.Width / NumberOfChoices;
            if (_itemWidth < 0) {
                _itemWidth = 0;
            }
            _rectangle.Width = NumberOfChoices == 0 ? TextFrame.Width : TextFrame.Width / NumberOfChoices;
            _rectangle.Height = TextFrame.Height;
            // Chooses a text size that fits the longest user string into one segment's text
            // rectangle.
            AutoTextSize = (int)TextUtilities.ComputeTextSize(MaxUserStringLength, _rectangle, 1);
        }

        public void DrawToggle(IDrawingContext context) {
            var rect = ContentFrame;
            if (rect.Width <= 0 || rect.Height <= 0) {
                return;
            }
            float textSize;
            int curIndex;
            int activeCount;
            // Snapshot shared state once so the whole frame draws from consistent values.
            lock (_changeLock) {
                textSize = TextSize;
                curIndex = _isPressed ? _pressedIndex : SelectionIndex;
                activeCount = NumberOfChoices;
            }
            var borderWidth = 1;
            context.SetStrokeWidth(borderWidth);
            // "Inner Grid" Elements are drawn 1-px shifted to left, making them look like lines
            for (var i = 0; i < activeCount; ++i) {
                // Background
                var xOffset = (int) (i*_itemWidth);
                // The segment under curIndex (the pressed one while pressed) uses the pressed
                // variant of the selected color while a touch is held, the plain selected color
                // otherwise; all others use the unselected color.
                var color = (i == curIndex) ? (_isPressed) ? KfColor.ToPressedColor(SelectedBackgroundColor) : SelectedBackgroundColor : UnselectedBackground;
                context.SetFillColor(color);
                context.SetStrokeWidth(borderWidth);
                RectangleF rectBg;
                var borderW = Background.BorderWidth.IntValue;
                var borderR = Background.BorderRadius.IntValue;
                // Left Item
                if (i == 0 && i == activeCount - 1) {
                    // A single segment gets a rounded fill across its width plus a square fill
                    // inset by the radius on both sides.
                    rectBg = new RectangleF(borderW + borderR, borderW, _itemWidth - borderR*2, rect.Height - borderW*2);
                    var rectRounded = new RectangleF(borderW, borderW, _itemWidth, rect.Height - borderW*2);
                    context.FillRoundedRect(rectRounded, borderR);
                }
                else if (i == 0) {
                    // The first segment's rounded fill stops one radius short; the square fill,
                    // starting after the radius, reaches the segment's right edge, giving square
                    // right corners.
                    rectBg = new RectangleF(borderW + borderR, borderW, _itemWidth - borderR, rect.Height - borderW*2);
                    var rectRounded = new RectangleF(borderW, borderW, _itemWidth - borderR, rect.Height - borderW*2);
                    context.FillRoundedRect(rectRounded, borderR);
                }
                    // Right Item
                else if (i == activeCount - 1) {
                    // Inner Border Line
                    context.SetStrokeColor(InnerGridBorderColor);
                    context.SetStrokeWidth((float) InnerGridBorder);
                    // Divider drawn at the segment's left edge, separating it from the previous
                    // one.
                    context.DrawLine(xOffset - borderW/2f, borderW, xOffset, rect.Height - borderW);
                    // Bg
                    rectBg = new RectangleF(xOffset, borderW, _itemWidth - borderW - borderR, rect.Height - borderW*2);
                    // Math.Ceiling rounds a fractional width up, e.g. 99.5 to 100, so the fill
                    // does not stop short of the fractional edge.
                    var rectRounded = new RectangleF(xOffset, borderW, (float) Math.Ceiling(_itemWidth - borderW), rect.Height - borderW*2);
                    context.FillRoundedRect(rectRounded, borderR);
                }
                    // Middle
                else {
                    // Inner Border Line
                    context.SetStrokeColor(InnerGridBorderColor);
                    context.SetStrokeWidth((float) InnerGridBorder);
                    context.DrawLine(xOffset - borderW/2f, borderW, xOffset, rect.Height - borderW);
                    // Middle segments need only a square fill, rounded up like the last one.
                    rectBg = new RectangleF(xOffset, borderW, (float) Math.Ceiling(_itemWidth), rect.Height - borderW*2);
                }
                // The square fill drawn over the rounded fill squares the inner corners while
                // outer corners stay rounded.
                context.FillRect(rectBg);

                // Text string
                var str = UserStringAtIndex(i);
                // Text Stroke
                var textColor = i == curIndex ? SelectedTextColor : TextColor;
                context.SetStrokeColor(textColor);
                // Text rectangles step by the text width per segment, offset by the left padding.
                KfDrawingUtilities.DrawTextInRect(context, str, new RectangleF(i*_rectangle.Width + (float) Padding.Left,
                    (int) Padding.Top, _rectangle.Width, _rectangle.Height), textSize, TextAlignment.Center);
            }
        }

        /// <summary>
        /// Marks the touched segment as pressed; e.g. x=150 with a 100-wide segment gives index 1,
        /// which DrawToggle then shows in the pressed color.
        /// </summary>
        private void OnStartTouch(object sender, TouchEventArgs e) {
            if (!IsEnabled) {
                return;
            }
            _isPressed = true;

            lock (_changeLock) {
                var pressedIndex = e.TouchInfo.x/(int) _itemWidth;
                _pressedIndex = pressedIndex;
            }

            Helpers.SafeInvoke(NeedsRedraw, this);
        }

        /// <summary>
        /// Releases the pressed look and refreshes colors; selection is left unchanged here.
        /// </summary>
        public void OnFinishTouch(object sender, TouchEventArgs e) {
            if (!IsEnabled) {
                return;
            }
            _isPressed = false;
            UpdateColors();

            Helpers.SafeInvoke(NeedsRedraw, this);
        }

        /// <summary>
        /// Chooses the segment from the final touch position (start plus total drag); selection
        /// changes only when the point is inside the content height and the index is in range.
        /// </summary>
        private void OnSingleTapTouch(object sender, TouchEventArgs e) {
            if (!IsEnabled) {
                return;
            }
            _isPressed = false;
            lock (_changeLock) {
                var index = (e.TouchInfo.x + e.TouchInfo.dxTotal)/(int) _itemWidth;
                var touchY = e.TouchInfo.y + e.TouchInfo.dyTotal;
                if (touchY >= ContentFrame.Top && touchY <= ContentFrame.Bottom && index >= 0 && index < NumberOfChoices) {
                    SelectionIndex = index;
                }
            }

            Helpers.SafeInvoke(NeedsRedraw, this);
        }

        protected internal override void UpdateColors() {
            base.UpdateColors();
            // Disabled toggles show grayed backgrounds and a disabled-style border color; enabled
            // ones show the base colors unchanged.
            if (IsEnabled) {
                UnselectedBackground = _unselectedBackgroundBase;
                SelectedBackgroundColor = _selectedBackgroundBase;
                InnerGridBorderColor = _innerGridBorderColorBase;
            } else {
                UnselectedBackground = KfColor.ToGray(_unselectedBackgroundBase, 1, 1);
                SelectedBackgroundColor = KfColor.ToGray(_selectedBackgroundBase, 1, 1);
                InnerGridBorderColor = KfColor.ToDisabledColor(_innerGridBorderColorBase);
            }
        }

        public TouchController TouchController {
            set {
                var c = value;
                // A null controller is ignored; otherwise only start, finish and single-tap events
                // are used, and precise gestures, double tap, drag and tap-and-drag are switched
                // off.
                if (c != null) {
                    c.OnStartTouch += OnStartTouch;
                    c.OnFinishTouch += OnFinishTouch;
                    c.OnSingleTapTouch += OnSingleTapTouch;
                    c.SetPreciseGestureEnable(false);
                    c.SetDoubleTapEnable(false);
                    c.SetDragEnable(false);
                    c.SetTapAndDragEnable(false);
                }
            }
        }
    }
}
