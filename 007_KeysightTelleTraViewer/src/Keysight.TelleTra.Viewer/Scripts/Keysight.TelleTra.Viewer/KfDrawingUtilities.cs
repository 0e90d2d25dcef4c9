/*
 * Places text inside a rectangle by measuring it and choosing an origin on each axis from the
 * alignment.
 */
using System.Drawing;

namespace Keysight.TelleTra.Viewer
{
    static class KfDrawingUtilities
    {
        /// <summary>
        /// The left, right, top or bottom edge is used when the alignment says so, and anything
        /// else centers on that axis. Example: rect left 10, width 100 and text width 40, centered,
        /// gives x = 10 + 30 = 40. The point passed to DrawText is treated as the text's top-left
        /// corner.
        /// </summary>
        public static void DrawTextInRect(this IDrawingContext context, string text, RectangleF rect, float size, TextAlignment alignment)
        {
            var measuredText = Platform.Instance.MeasureText(text, size);
            float x;
            if (TextAlignmentHelpers.IsLeft(alignment))
            {
                x = rect.Left;
            }
            else if (TextAlignmentHelpers.IsRight(alignment))
            {
                x = rect.Right - measuredText.Width;
            }
            else
            {
                x = rect.Left + (rect.Width - measuredText.Width) / 2;
            }

            float y;
            if (TextAlignmentHelpers.IsTop(alignment))
            {
                y = rect.Top;
            }
            else if (TextAlignmentHelpers.IsBottom(alignment))
            {
                y = rect.Bottom - measuredText.Height;
            }
            else
            {
                y = rect.Top + (rect.Height - measuredText.Height)/2;
            }

            context.DrawText(text, new PointF(x, y), size);
        }
    }
}
