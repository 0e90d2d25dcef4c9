/*
 * Holds one drawable annotation. It can be a text label or line anchored at a pixel position, a
 * filled or outlined rectangle, or a shape, along with text styling defaults. Each constructor
 * sets only the fields for its kind of annotation, and every other field keeps its default.
 */
using System.Drawing;

namespace Keysight.TelleTra.Viewer.ViewModels
{
    internal class AnnotationPoint
    {
        public int XPos;
        public int YPos;
        // Used for size and color for text
        public bool IsInsideGrid;
        public bool DoLabel;
        public bool DoLine;
        public double Value;
        public string Label;
        public RectangleF Rect;
        public bool DoFillRect;
        public TraceShape Shape;

       /// <summary>
       /// Delegates to the full constructor with top-centre alignment, so callers that omit
       /// alignment get the same result as the field default.
       /// </summary>
       public AnnotationPoint(float xPos, float yPos, double value, bool doLabel, bool doLine, string label) : this(xPos, yPos, value, doLabel, doLine, label,
           TextAlignment.TopCenter)
       {

       }

        public TextAlignment Alignment = TextAlignment.TopCenter;

        public float TextSize = 12f;
        public uint TextColor = 0xFF000000;
        public uint TextBackgroundColor = 0xFF808080;

        public AnnotationPoint(float xPos, float yPos, string label, TextAlignment alignSpec)
        {
            // The int cast truncates toward zero, so a position of 10.9 becomes pixel 10 and -0.5
            // becomes 0.
            XPos = (int)xPos;
            YPos = (int)yPos;
            Label = label;
            DoLabel = true;
            Alignment = alignSpec;
        }

        /// <summary>
        /// Line-only point: no label is drawn, Value stays 0 and Label stays null.
        /// </summary>
        public AnnotationPoint(float xPos, float yPos)
        {
            XPos = (int)xPos;
            YPos = (int)yPos;
            DoLabel = false;
            DoLine = true;
        }

        public AnnotationPoint(float xPos, float yPos, double value, bool doLabel, bool doLine, string label,
            TextAlignment alignSpec)
        {
            XPos = (int)xPos;
            YPos = (int)yPos;
            Value = value;
            DoLabel = doLabel;
            DoLine = doLine;
            Label = label;
            Alignment = alignSpec;
        }

        /// <summary>
        /// Rectangle annotation: the colour is stored in TextBackgroundColor, and position, label
        /// and line flags keep their defaults, so XPos and YPos are 0.
        /// </summary>
        public AnnotationPoint(RectangleF r, uint color, bool fill)
        {
            Rect = r;
            TextBackgroundColor = color;
            DoFillRect = fill;
        }

        /// <summary>
        /// Shape-only annotation: DoLabel, DoLine and DoFillRect stay false, and the position stays
        /// at 0,0.
        /// </summary>
        public AnnotationPoint(TraceShape shape)
        {
            Shape = shape;
        }
    }
}
