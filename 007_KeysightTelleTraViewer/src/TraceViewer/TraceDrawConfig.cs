using System.Collections.Generic;
using System.Drawing;

namespace Keysight.TelleTra.Viewer.ViewModels
{
    /// <summary>
    /// A class to encapsulate trace (line graph) drawing commands and configuration data.
    /// </summary>
    internal class TraceDrawConfigx
    {
        /// <summary>
        /// Plain data holder. TraceData and SymbolList stay null and the numbers stay zero until
        /// the caller sets them. The X scale fields are double, while the Y scale fields are float.
        /// </summary>
        public double XScale;
        public double XOffset;
        public float YScale;
        public float YOffset;
        public float XCenterBin;
        public double YCenterValue;
        public int XStartBin;
        public int XStopBin;
        public int XSkipBin;
        public int XOffsetBin; // May need to adjust row of pixels because of float rounding; remainder of the division 
        public uint TraceColor;
        public uint GridBorderColor;
        public uint TraceBackgroundColor;
        public bool ShouldHighlight;
        public RectangleF GraphBounds; 
        public TraceData TraceData;
        public IList<TraceShape> SymbolList;

        public TraceDrawConfigx()
        {
        }
    }
}
