/*
 * Carries the colours, text size, margin, graph bounds and per-axis grid annotation lists that
 * grid drawing needs, as a bag of public fields with no behaviour of its own.
 */
using System.Collections.Generic;
using System.Drawing;

namespace Keysight.TelleTra.Viewer.ViewModels
{
    /// <summary>
    /// A class to encapsulate grid drawing commands and configuration data.
    /// </summary>
    internal class GridDrawConfig
    {
        public uint GridColor;
        public uint GridBorderColor;
        public uint XTextColor;
        public uint YTextColor;
        public uint TraceBackgroundColor;
        public int TextSize;
        public float ViewMargin;
        public RectangleF GraphBounds;
        public IList<AnnotationPoint> XGridAnnotation;
        public IList<AnnotationPoint> YGridAnnotation;

        public GridDrawConfig()
        {
        }
    }
}
