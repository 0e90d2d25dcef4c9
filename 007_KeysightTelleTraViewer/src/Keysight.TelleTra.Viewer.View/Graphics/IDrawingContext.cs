/*
 * Defines the vector drawing surface views paint on: stroke and fill state, lines and paths,
 * rectangles, ellipses, text and gradients, plus the alignment flags used to place text.
 */
using Keysight.TelleTra.Viewer.ViewModels;
using System;
using System.Drawing;

namespace Keysight.TelleTra.Viewer
{
    /// <summary>
    /// Horizontal flags sit in the low nibble and vertical flags in the next, so one of each
    /// combines into a single value; for example TopRight is 0x10 | 0x04 = 0x14 and Center is 0x20
    /// | 0x02 = 0x22.
    /// </summary>
    [Flags]
    internal enum TextAlignment
    {
        /// <summary>
        /// Zero, so a value with no flags set carries no alignment on either axis.
        /// </summary>
        Undefined = 0,
        Left = 0x01,
        HCenter = 0x02,
        Right = 0x04,
        Top = 0x10,
        VCenter = 0x20,
        Bottom = 0x40,

        TopLeft = Top | Left,
        TopCenter = Top | HCenter,
        TopRight = Top | Right,
        CenterLeft = VCenter | Left,
        Center = VCenter | HCenter,
        CenterRight = VCenter | Right,
        BottomLeft = Bottom | Left,
        BottomCenter = Bottom | HCenter,
        BottomRight = Bottom | Right,
    }

    internal interface IDrawingContext
    {
        void SetStrokeColor(uint color);
        void SetFillColor(uint color);
        void SetStrokeWidth(float width);

        void MoveTo(float x, float y);
        void LineTo(float x, float y);
        void DrawLine(float x1, float y1, float x2, float y2);

        void DrawPath(float[] verts);
        void FillPath(float[] verts);
        void FillPathGradient(float[] verts, uint[] colors, float[] stops, PointF start, PointF end);

        void DrawRect(RectangleF rect);
        void FillRect(RectangleF rect);
        void FillRoundedRect(RectangleF rect, float cornerRadius);

        void DrawEllipse(PointF center, float radiusX, float radiusY);
        void FillEllipse(PointF center, float radiusX, float radiusY);
        void FillEllipseGradient(PointF center, float radiusX, float radiusY, uint[] colors, float[] stops, PointF start, PointF end);

        void DrawText(string text, PointF origin, float size);

        void DrawLinearGradient(uint[] colors, float[] stops, PointF start, PointF end);
    }
}
