/*
 * A check box or radio button view model built on a label: a tap toggles IsChecked (a radio button
 * can only be turned on) and publishes the new value through DatumHandler. Configured colors are
 * kept in base fields, and UpdateColors derives the displayed color properties from them. Disabled
 * variants are used when the control is not enabled, recomputed after every attribute set and
 * enable change. DrawIcon paints the check mark or dot in icon-local coordinates. IconFrame places
 * the icon relative to the measured text according to the alignment, while LabelFrame and Measure
 * reserve a text indent for it.
 */
using System;
using System.Drawing;

using Keysight.CommunicationsFabric.Protocol;
using Keysight.TelleTra.AppLibrary;

namespace Keysight.TelleTra.Viewer.ViewModels
{
    internal class KfCheckboxModel : KfLabelModel
    {
        private bool _isChecked;
        public const String IsCheckedName = "IsChecked";

        private uint _innerColor;
        public const String InnerColorName = "InnerColor";
        private uint _innerBorderColor;
        public const String InnerBorderColorName = "InnerBorderColor";
        private uint _outerBorderColor;
        public const String OuterBorderColorName = "OuterBorderColor";

        private uint _markColor;
        public const String MarkColorName = "MarkColor";
        private uint _markBorderColor;
        public const String MarkBorderColorName = "MarkBorderColor";

        /// <summary>
        /// Configured colors. The displayed properties below are derived from these by
        /// UpdateColors.
        /// </summary>
        private uint _innerColorBase = 0xFFFFFFFF;
        private uint _innerBorderColorBase = 0xFF444444;
        private uint _outerBorderColorBase = 0xFFFFFFFF;
        private uint _markColorBase = 0xFF8BDB21;
        private uint _markBorderColorBase = 0xFF444444;

        private readonly bool _isRadioButton;

        /// <summary>
        /// Stroke for borders. DrawCheckBox also uses it to inset the rectangles.
        /// </summary>
        private KfDimension _strokeWidth = new KfDimension("1dp");

        const float _iconScale = 1.0f;
        static readonly float _iconHAdjust;

        public KfCheckboxModel(bool isRadioButton)
        {
            _isRadioButton = isRadioButton;
            ValueUpdatesText = false;
            // Initializes the displayed colors from the defaults, since no attributes have been
            // applied yet.
            UpdateColors();
        }

        protected internal override void OnTap()
        {
            // Must set this before any modifications to the KF
            base.OnTap();

            // Logged even when the tap is then ignored because the control is disabled.
            OS.Instance.LogEvent("Checkbox/RadioButton tapped: '" + Text + "'");
            if (!IsEnabled)
            {
                return;
            }

            // A checked radio button ignores taps, so tapping can only turn a radio button on.
            if (_isRadioButton && IsChecked)
            {
                return;
            }
            IsChecked = !IsChecked;

            // The value is published only when a DatumHandler exists, but TriggerEvents runs
            // either way.
            if (DatumHandler != null)
            {
                DatumHandler.SetValue("value", IsChecked);
            }
            
            TriggerEvents();
        }

        protected override bool RespondsToTap
        {
            get { return true; }
        }

        public bool IsChecked
        {
            get { return _isChecked; }
            private set { SetProperty(ref _isChecked, value, IsCheckedName); }
        }

        public uint InnerColor
        {
            get { return _innerColor; }
            private set { SetProperty(ref _innerColor, value, InnerColorName); }
        }

        public uint InnerBorderColor
        {
            get { return _innerBorderColor; }
            private set { SetProperty(ref _innerBorderColor, value, InnerBorderColorName); }
        }

        public uint OuterBorderColor
        {
            get { return _outerBorderColor; }
            private set { SetProperty(ref _outerBorderColor, value, OuterBorderColorName); }
        }

        public uint MarkColor
        {
            get { return _markColor; }
            private set { SetProperty(ref _markColor, value, MarkColorName); }
        }

        public uint MarkBorderColor
        {
            get { return _markBorderColor; }
            private set { SetProperty(ref _markBorderColor, value, MarkBorderColorName); }
        }

        static KfCheckboxModel()
        {
            #region Configuration Attributes

            BindAttribute<KfCheckboxModel>("value", delegate (KfCheckboxModel m, Object val)
            {
                // Sets the state directly from configuration, without publishing through
                // DatumHandler.
                m.IsChecked = CFConvert.ToBool(val);
            });

            BindAttribute<KfCheckboxModel>("innerColor", delegate (KfCheckboxModel m, Object val)
            {
                // Only the base color changes here. The displayed property is refreshed by
                // UpdateColors after the base has applied the attributes.
                m._innerColorBase = GuiHelpers.GetColor(m.GuiResources, CFConvert.ToString(val), m._innerColorBase);
            });

            BindAttribute<KfCheckboxModel>("innerBorderColor", delegate (KfCheckboxModel m, Object val)
            {
                m._innerBorderColorBase = GuiHelpers.GetColor(m.GuiResources, CFConvert.ToString(val), m._innerBorderColorBase);
            });

            BindAttribute<KfCheckboxModel>("outerBorderColor", delegate (KfCheckboxModel m, Object val)
            {
                m._outerBorderColorBase = GuiHelpers.GetColor(m.GuiResources, CFConvert.ToString(val), m._outerBorderColorBase);
            });

            BindAttribute<KfCheckboxModel>("markColor", delegate (KfCheckboxModel m, Object val)
            {
                m._markColorBase = GuiHelpers.GetColor(m.GuiResources, CFConvert.ToString(val), m._markColorBase);
            });

            BindAttribute<KfCheckboxModel>("markBorderColor", delegate (KfCheckboxModel m, Object val)
            {
                m._markBorderColorBase = GuiHelpers.GetColor(m.GuiResources, CFConvert.ToString(val), m._markBorderColorBase);
            });
            
            #endregion
        }

        protected override void OnSetAttributes(ArgMap attributes)
        {
            base.OnSetAttributes(attributes);
            UpdateColors();
        }

        protected override void OnUpdateEnabled()
        {
            base.OnUpdateEnabled();
            UpdateColors();
        }

        public void DrawIcon(IDrawingContext context)
        {
            if (_isRadioButton)
            {
                DrawRadioButton(context);
            }
            else
            {
                DrawCheckBox(context);
            }
        }

        private void DrawCheckBox(IDrawingContext context)
        {
            // Stroke 1 gives 1/2=0, so the offset is forced to 1. Stroke 4 gives offset 2. The
            // outer border is drawn on the inset rectangle, and the inner border one stroke width
            // further in.
            int width = (int)IconFrame.Width;
            int height = (int)IconFrame.Height;
            int strokeWidth = _strokeWidth.IntValue;
            int offset = (strokeWidth / 2 > 0 ? strokeWidth / 2 : 1);
            context.SetStrokeWidth(strokeWidth);
            RectangleF r = new RectangleF(0, 0, IconFrame.Width, IconFrame.Height);

            r.Inflate(-offset, -offset);
            context.SetFillColor(InnerColor);
            context.FillRect(r);

            context.SetStrokeColor(OuterBorderColor);
            context.DrawRect(r);

            context.SetStrokeColor(InnerBorderColor);
            r.Inflate(-strokeWidth, -strokeWidth);
            context.DrawRect(r);

            if (IsChecked)
            {
                // For width 32 (height 32): thick 4, corner 6, diagonal 14, mark 28 wide and 22
                // tall. Starting at (2,17), the points are (6,13), (12,19), (26,5), (30,9),
                // (12,27), and back to (2,17).
                float thick = width / 8f;
                float corner = thick + thick / 2;
                float diagonal = thick * 3 + thick / 2;
                float innerWidth = thick + corner + diagonal + thick;
                float iconHeight = thick + thick + diagonal;
                float x = (width - innerWidth) / 2;
                float y = (height - iconHeight) / 2 + ((diagonal - corner) + (thick));

                // Array elements are evaluated left to right, so each compound assignment moves x
                // and y on from the previous point. This makes the path close on its starting
                // point.
                float[] points =
                    {
                        x, y,
                        x += thick, y -= thick,
                        x += corner, y += corner,
                        x += diagonal, y -= diagonal,
                        x += thick, y += thick,
                        x -= (thick + diagonal), y += (thick + diagonal),
                        x -= (thick + corner), y -= (thick + corner)
                    };

                // Vertical gradient from a brighter to a darker shade of the mark color, then
                // outlined with the same points.
                uint[] colors =
                    {
                        KfColor.ScaleColor(MarkColor, 1.2f),
                        KfColor.ScaleColor(MarkColor, 0.9f),
                    };

                float[] indexes = { 0.0f, 1.0f };
                context.FillPathGradient(
                        points,
                        colors,
                        indexes,
                        new PointF(0.5f, 0.0f),
                        new PointF(0.5f, 1.0f));

                // Border around checkmark
                context.SetStrokeColor(MarkBorderColor);
                context.DrawPath(points);
            }
        }

        private void DrawRadioButton(IDrawingContext context)
        {
            // For width 30, the centre is (15,15), the outer circle radius is 14, and the inner
            // dot radius is 30/5=6.
            int x = (int)(IconFrame.Width / 2.0f);
            int y = (int)(IconFrame.Height / 2.0f);
            int ellipseRadius = ((int)(IconFrame.Width / 2.0f)) - 1;
            int strokeWidth = _strokeWidth.IntValue;
            context.SetStrokeWidth(strokeWidth);
            PointF p = new PointF(x, y);

            // Draw ellipse
            context.SetFillColor(InnerColor);
            context.FillEllipse(p, ellipseRadius, ellipseRadius);
            context.SetStrokeColor(OuterBorderColor);
            context.DrawEllipse(p, ellipseRadius, ellipseRadius);

            // A checked button gets a bright-to-dark dot in the mark color. An unchecked one gets
            // a grayed version of that color, running dark to bright.
            uint[] colors = (IsChecked ?
                    new uint[] {
                        KfColor.ScaleColor(MarkColor, 1.2f),
                        KfColor.ScaleColor(MarkColor, 0.8f)
                    }
                : new uint[] {
                        KfColor.ScaleColor(KfColor.ToGray(MarkColor, 0.8f, 0.5f), 0.8f),
                        KfColor.ScaleColor(KfColor.ToGray(MarkColor, 0.8f, 0.5f), 1.2f)
                    });

            float[] indexes = new float[] { 0.0f, 1.0f };

            int radius = (int)(IconFrame.Width / 5.0f);

            // Fill dot with mark color
            context.FillEllipseGradient(p, radius, radius, colors, indexes, new PointF(0.5f, 0f), new PointF(0.5f, 1f));
            
            // Finish drawing ellipse/dot
            context.SetStrokeColor(KfColor.ToGray(MarkBorderColor, 0.8f, 0.5f));
            context.DrawEllipse(p, radius, radius);
        }

        public override RectangleF LabelFrame
        {
            get
            {
                // The text starts TextIndent to the right, leaving room for the icon at the left
                // of the content frame.
                return new RectangleF(
                        ContentFrame.Left + TextIndent,
                        ContentFrame.Top,
                        ContentFrame.Width - TextIndent,
                        ContentFrame.Height);
            }
        }

        int TextIndent
        {
            // 1.3 times the text size, e.g. TextSize 20 gives an indent of 26.
            get { return (int)(TextSize * 1.3); }
        }

        public RectangleF IconFrame
        {
            get
            {
                // A TextSize outside [1,1000] is replaced by the smaller content dimension. If
                // that is still under 1, there is no icon frame.
                float size = TextSize;
                if (size < 1.0f || size > 1000f)
                {
                    size = Math.Min(ContentFrame.Height, ContentFrame.Width);
                }

                if (size < 1.0f)
                {
                    return RectangleF.Empty;
                }
                
                float baseSize = size;
                Int32 intSize = (Int32)(baseSize * _iconScale);
                Int32 top, left;
                
                // We need to adjust for the title (text) being far larger than the checkbox.
                SizeF textSize = Platform.Instance.MeasureText(Text, size, Lines, TextStyle);

                // Half the difference between the measured text height and the icon, e.g. text 30
                // and icon 20 gives 5. It aligns the icon with the text line at the top or bottom.
                float extraVerticalSpace = (textSize.Height - intSize) / 2.0f;
                // _iconHAdjust is never assigned, so this is 0.
                float hAdjust = baseSize * _iconHAdjust;
                
                if (TextAlignmentHelpers.IsVCenter(Alignment))
                {
                    top = (Int32)(ContentFrame.Top + (ContentFrame.Height - intSize) / 2.0f);
                }
                else if (TextAlignmentHelpers.IsBottom(Alignment))
                {
                    top = (Int32)(ContentFrame.Bottom - intSize - extraVerticalSpace);
                }
                else
                {
                    top = (Int32)(ContentFrame.Top + extraVerticalSpace);
                }
                
                // Without text, the icon itself follows the horizontal alignment. With text, it is
                // placed relative to the measured text width.
                if (String.IsNullOrEmpty(Text))
                {
                    if (TextAlignmentHelpers.IsHCenter(Alignment))
                    {
                        left = (Int32)(ContentFrame.Left + (ContentFrame.Width - intSize) / 2.0f);
                    }
                    else if (TextAlignmentHelpers.IsRight(Alignment))
                    {
                        left = (Int32)(ContentFrame.Right - intSize);
                    }
                    else
                    {
                        left = (Int32)ContentFrame.Left;
                    }
                }
                else if (TextAlignmentHelpers.IsHCenter(Alignment))
                {
                    left = (Int32)(ContentFrame.Left + (LabelFrame.Width - textSize.Width) / 2.0f + hAdjust);
                }
                else if (TextAlignmentHelpers.IsRight(Alignment))
                {
                    left = (Int32)((Model.ContentFrame.Right - textSize.Width) - (baseSize) + hAdjust);
                }
                else
                {
                    left = (Int32)(Model.ContentFrame.Left + hAdjust);
                }
                
                return new RectangleF((float)left, (float)top, (float)intSize, (float)intSize);
            }
        }

        /// <summary>
        /// The indent is removed from the width before the base measures the text (never below 1),
        /// then added back. For example, a constraint of 100 with indent 26 measures text at 74 and
        /// returns 100 wide. The height is at least TextSize.
        /// </summary>
        public override SizeF Measure(float widthConstraint, float heightConstraint)
        {
            if (widthConstraint > 0)
            {
                widthConstraint = Math.Max(widthConstraint - TextIndent, 1);
            }
            SizeF s = base.Measure(widthConstraint, heightConstraint);
            return new SizeF(s.Width + TextIndent, Math.Max(s.Height, TextSize));
        }

        /// <summary>
        /// Shrinks the fitted size by the share of the width the icon takes, e.g. f 20 in a 200
        /// frame gives 20*180/200=18. Empty text leaves AutoTextSize unchanged.
        /// </summary>
        protected override void CalcSizes()
        {
            if (!String.IsNullOrEmpty(Text))
            {
                float f = TextUtilities.ComputeTextSize(Text.Length, ContentFrame, Lines);
                AutoTextSize = f * ((ContentFrame.Width - f) / ContentFrame.Width);
            }
        }

        /// <summary>
        /// Each assignment goes through SetProperty, so observers are notified of every displayed
        /// color that changes.
        /// </summary>
        private void UpdateColors()
        {
            if (IsEnabled)
            {
                InnerColor = _innerColorBase;
                InnerBorderColor = _innerBorderColorBase;
                OuterBorderColor = _outerBorderColorBase;
                MarkColor = _markColorBase;
                MarkBorderColor = _markBorderColorBase;
            }
            else
            {
                InnerColor = KfColor.ToDisabledColor(_innerColorBase);
                InnerBorderColor = KfColor.ToDisabledColor(_innerBorderColorBase);
                OuterBorderColor = KfColor.ToDisabledColor(_outerBorderColorBase);
                MarkColor = KfColor.ToDisabledColor(_markColorBase);
                MarkBorderColor = KfColor.ToDisabledColor(_markBorderColorBase);
            }
        }
    }
}
