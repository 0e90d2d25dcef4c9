/*
 * Turns a trace model's settings and data into the pixel geometry and annotation lists a renderer
 * needs to draw one trace and, for the primary trace, its grid, axis labels and overlays.
 * PrepareForDrawing is the entry point: it copies the model's settings into DrawSettings and
 * GridSettings under a lock, then builds ground and trigger symbols and markers, derives bin range
 * and scale factors from the trace data, and for the primary trace only builds overlay text and a
 * GridDrawConfig. Every pixel value depends on TraceSize, whose CalcSizes lays out the graph
 * rectangle, text size and zoom panel; it must run before PrepareForDrawing or all bounds stay
 * empty. One SI formatter is shared by every label routine, and each call sets its precision and
 * unit before formatting.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Keysight.TelleTra.Viewer;
using Keysight.TelleTra.Viewer.ViewModels;

namespace Keysight.TelleTra.AppLibrary
{
    /// <summary>
    /// Holds one frame's worth of drawing parameters for a trace; the public fields are recomputed
    /// on each PrepareForDrawing call and read by the renderer afterwards.
    /// </summary>
    internal class TraceDrawConfig
    {
        /// <summary>
        /// At least one pixel, so on low-density screens lines and the scaled icon shapes never
        /// shrink below one pixel per unit.
        /// </summary>
        public static readonly float DefaultLineWidth = Math.Max(1, DimensionAsPixels("1dp"));
        /// <summary>
        /// Base step for the menu buttons in GetOverlayText, whose size and position are snapped to
        /// multiples of it.
        /// </summary>
        private static readonly float TwoDpHeight = DimensionAsPixelsInt("2dp");
        /// <summary>
        /// With MaxTextHeight, bounds the label height CalcSizes derives from 5% of the view
        /// height.
        /// </summary>
        private static readonly int MinTextHeight = DimensionAsPixelsInt("16dp");
        private static readonly int MaxTextHeight = DimensionAsPixelsInt("32dp");
        /// <summary>
        /// Lower limit for the zoom box width in CalcSizes; an upper limit of half the graph width
        /// is applied after it and wins if smaller.
        /// </summary>
        private static readonly int MinZoomboxWidth = DimensionAsPixelsInt("90dp");
        /// <summary>
        /// Static initializers run in textual order, so DefaultLineWidth is already set here; the
        /// margin is four line widths on every side of the graph area.
        /// </summary>
        private static readonly int ViewMargin = (int)(4 * DefaultLineWidth);

        /// <summary>
        /// Maps a bin index to an x pixel as XOffset + XScale * bin, or maps an x value instead
        /// when the trace data carries its own x array.
        /// </summary>
        public double XScale;
        public double XOffset;
        /// <summary>
        /// Negative in practice, so larger values move up the screen; y pixel = YOffset + YScale *
        /// value.
        /// </summary>
        public float YScale;
        public float YOffset;
        /// <summary>
        /// Midpoint of the unclamped start and stop bins, so it can lie outside the data when the
        /// view extends past it.
        /// </summary>
        public float XCenterBin;
        public double YCenterValue;
        /// <summary>
        /// XStartBin and XStopBin are both inclusive and clamped to the data length; XStopBin may
        /// still be below XStartBin if the view lies wholly past the data.
        /// </summary>
        public int XStartBin;
        public int XStopBin;
        /// <summary>
        /// Step between consecutive points in the data array: 2 for complex data, otherwise 1.
        /// </summary>
        public int XSkipBin = 1;
        public int XOffsetBin;
        public uint TraceColor;
        public uint GridBorderColor;
        public uint TraceBackgroundColor;
        public bool ShouldHighlight;
        /// <summary>
        /// Set only for the primary trace; PrepareForDrawing nulls it for every other trace so
        /// stale grid data is not drawn.
        /// </summary>
        public GridDrawConfig GridDrawConfig;
        public TraceData TraceData;
        /// <summary>
        /// Ground and trigger icons positioned for this frame; empty when ground display is off.
        /// </summary>
        public IList<TraceShape> SymbolList;
        /// <summary>
        /// The three icon tables are shared by all instances and scaled once in the static
        /// constructor, so they are already in pixels when used.
        /// </summary>
        internal static float[] GroundShape;
        internal static float[] TriggerShape;
        internal static float[] TriangleShape;

        /// <summary>
        /// Always the pixel-space graph rectangle from the current TraceSize, so it changes
        /// whenever CalcSizes is rerun.
        /// </summary>
        public RectangleF GraphBounds { get { return TraceSize.GraphBoundsPx; } }
        /// <summary>
        /// Built only for the primary trace; null otherwise.
        /// </summary>
        public IList<AnnotationPoint> OverlayText { get; private set; }
        public TraceSizeInfo TraceSize { get; internal set; }
        /// <summary>
        /// The list object is created once and cleared and refilled on each ComputeMarkers call, so
        /// holders of the reference see the new contents.
        /// </summary>
        public IList<KfTraceMarkerModel> Markers { get; private set; }

        /// <summary>
        /// Runs after the static field initializers, so DefaultLineWidth is known when the icon
        /// tables are scaled.
        /// </summary>
        static TraceDrawConfig()
        {
            GroundShape = new float[]
            {
                0f, 0f, 0f, 0f, -1f, -1f, -1f, 1f, -2f, -2f, -2f, 2f, -3f, -3f, -3f, 3f,
                -4f, -4f, -4f, 4f, -5f, -5f, -5f, 5f, -6f, -6f, -6f, 6f, -7f, 0f, -9f, 0f,
                -9f, 0f, -9f, 9f, -15f, 10f, -3f, 10f, -13f, 12f, -5f, 12f, -10f, 14f, -8f, 14f
            };
            TriggerShape = new float[]
            {
                -6f, 0f, 6f, 0f, -5f, -1f, 5f, -1f, -4f, -2f, 4f, -2f, -3f, -3f, 3f, -3f,
                -2f, -4f, 2f, -4f, -1f, -5f, 1f, -5f, 0f, -6f, 0f, -6f
            };
            TriangleShape = new float[]
            {
                0f, 0f, 0f, 0f, -1f, -1f, -1f, 1f, -2f, -2f, -2f, 2f, -3f, -3f, -3f, 3f,
                -4f, -4f, -4f, 4f, -5f, -5f, -5f, 5f, -6f, -6f, -6f, 6f
            };
            // Scaling happens exactly once per process; scaling these shared arrays again would
            // multiply them a second time.
            ScaleIcon(GroundShape, DefaultLineWidth);
            ScaleIcon(TriggerShape, DefaultLineWidth);
            ScaleIcon(TriangleShape, DefaultLineWidth);
        }

        /// <summary>
        /// Shared by all label code in this class; because SetPrecision and SetUnit change its
        /// state, every user sets them again before calling Format.
        /// </summary>
        private readonly SIFormatter _siFormatter = new SIFormatter().SetUnit(null).SetCompactFormat(3, 0, true);

        /// <summary>
        /// DrawSettings holds the copy of the model's active settings used for this frame;
        /// GridSettings holds the grid's settings, which GetXGridPoints overwrites from
        /// DrawSettings unless an x-scale drag is in progress.
        /// </summary>
        public TraceSettings DrawSettings = new TraceSettings();
        public TraceSettings GridSettings = new TraceSettings();

        /// <summary>
        /// TraceSize starts as a default object whose rectangles are empty until CalcSizes fills
        /// them.
        /// </summary>
        internal TraceDrawConfig()
        {
            TraceSize = new TraceSizeInfo();
            Markers = new List<KfTraceMarkerModel>();
        }

        /// <summary>
        /// Refreshes every field for one frame from the model; TraceSize must already be laid out,
        /// since GraphBounds feeds all scales and positions.
        /// </summary>
        internal void PrepareForDrawing(KfTraceModel trace)
        {
            bool primaryTrace;

            // Everything read from the model that depends on its settings is copied inside this
            // lock; the arithmetic after it works only on these copies and on TraceData.
            lock (trace.ActiveSettings)
            {
                primaryTrace = trace.IsPrimaryActiveTrace;
                TraceData = trace.TraceData;
                GridSettings.Set(trace.GridSettings);
                DrawSettings.X.Set(trace.ActiveSettings.X);
                DrawSettings.Y.Set(trace.ActiveSettings.Y, true);
                DrawSettings.Misc.Set(trace.ActiveSettings.Misc);
                TraceColor = DrawSettings.Misc.TraceColor;
                TraceBackgroundColor = DrawSettings.Misc.TraceBackground;
                GridBorderColor = DrawSettings.Misc.GridBorderColor;
                ShouldHighlight = trace.IsPrimaryActiveTrace;
                // Symbols and markers are built here, after the settings copy, because both
                // convert values to pixels from DrawSettings; they use the pixel helpers rather
                // than XScale or YScale, which are not yet updated at this point.
                SymbolList = GetSymbolList();
                ComputeMarkers(trace);
            }

            // Without data the scale and bin fields keep their values from the previous frame.
            if (TraceData.HasData())
            {
                //Trace Y Drawing data
                float yscale = (float)(-(GraphBounds.Height / (DrawSettings.Y.PerDiv * DrawSettings.Y.NumDivs)));
                // Example: Height 400, PerDiv 10, NumDivs 10, Top 20, Start -100 gives yscale -4
                // and yoffset 20 + 400 - 400 = 20, so -100 maps to pixel 420 (bottom) and 0 maps
                // to 20 (top).
                float yoffset = (float)(GraphBounds.Top + GraphBounds.Height - yscale * DrawSettings.Y.Start);
                //Trace X Drawing data
                bool complex = TraceData.Complex;
                int xTraceLen = (int)TraceData.Count();
                int xSkip = 1;
                int xOffset = 0;
                // For complex data the count is halved and the step set to 2, as the array holds
                // two values per point.
                if (complex)
                {
                    xTraceLen /= 2;
                    xSkip = 2;
                }

                double xdelta = TraceData.XDelta;
                double xdatastart = TraceData.XDataStart;
                // Bins per x unit; every bin computation below multiplies an x distance by this.
                double unitspan = 1.0 / xdelta; // since stop and start are also times
                // Example: XDataStart 0, XDelta 0.001, X.Start 0.002 gives startBin 2; the int
                // cast truncates toward zero, so a fractional bin rounds down.
                double startBin = (DrawSettings.X.Start - xdatastart) * unitspan;
                int xStartBin = (int)startBin;
                double stopTime = DrawSettings.X.Start + DrawSettings.X.PerDiv * DrawSettings.X.NumDivs;
                double stopBin = (stopTime - xdatastart) * unitspan;
                // Rounds a fractional stop bin up to the next bin so a partly visible last sample
                // is drawn; the 1e-6 keeps an exact bin from moving one further. Example: stopBin
                // 12 gives 12, stopBin 12.3 gives 13.
                int xStopBin = (int)(stopBin + 1 - 1e-6);
                if (xStartBin < 0) xStartBin = 0;
                // Clamp to the data range; done before xscale, which still uses the unclamped
                // startBin so the data stays anchored to the view.
                if (xStopBin > xTraceLen - 1) xStopBin = xTraceLen - 1;
                // Pixels per bin: graph width divided by the view span in bins. Example: span 0.01
                // with unitspan 1000 is 10 bins, so an 800 px graph gives 80 px per bin, and
                // xoffset puts startBin at the graph's left edge.
                double xscale = GraphBounds.Width / (DrawSettings.X.PerDiv * DrawSettings.X.NumDivs * unitspan);
                double xoffset = GraphBounds.Left - xscale * startBin;
                // With an explicit x array, scale and offset map x values to pixels directly and
                // the bin range comes from searching that array for the view's start and stop.
                if (TraceData.HasXData())
                {
                    xscale = GraphBounds.Width / (DrawSettings.X.PerDiv * DrawSettings.X.NumDivs);
                    xoffset = GraphBounds.Left - DrawSettings.X.Start * xscale;
                    xStartBin = ScalarArrayUtil.FindIndexForValue(TraceData.TraceXData, DrawSettings.X.Start, true, 0, xTraceLen - 1);
                    xStopBin = ScalarArrayUtil.FindIndexForValue(TraceData.TraceXData, stopTime, false, 0, xTraceLen - 1);  //inclusive use of stop
                }

                XScale = xscale;
                XOffset = xoffset;
                YScale = yscale;
                YOffset = yoffset;
                YCenterValue = DrawSettings.Y.Center;
                // Uses the unclamped bins, so this is the centre of the view in bin units, not the
                // centre of the drawn data.
                XCenterBin = (float)((stopBin + startBin) / 2.0);
                XStartBin = xStartBin;
                XStopBin = xStopBin;
                XSkipBin = xSkip;
                XOffsetBin = xOffset;
            }

            // Only the primary trace carries grid and overlay annotations; other traces are drawn
            // on top of that grid.
            if (primaryTrace)
            {
                // The overlay margin is one eighth of the text size, e.g. 2 px for text size 16
                // with integer division.
                OverlayText = GetOverlayText(trace, TraceSize.TextSize / 8);
                ComputeGridDrawConfig(trace);
            }
            else
            {
                OverlayText = null;
                GridDrawConfig = null;
            }
            return;
        }

        /// <summary>
        /// Multiplies every coordinate in place; the arrays are static, so the change is seen by
        /// all instances.
        /// </summary>
        private static void ScaleIcon(float[] vectors, float scale)
        {
            for (int i=0; i<vectors.Count(); i++)
            {
                vectors[i] *= scale;
            }
        }

        /// <summary>
        /// Rebuilds Markers from the shared marker list: first markers enabled for this trace's
        /// number, then, for the topmost non-zero trace, markers enabled for number 0, so those
        /// appear once and above all traces.
        /// </summary>
        private void ComputeMarkers(KfTraceModel trace)
        {
            Markers.Clear();
            foreach (KfTraceMarkerModel kfMarker in trace.Resources.TraceMarkers)
            {
                if (kfMarker.IsVisible && kfMarker.IsEnabledForTraceNumber(trace.TraceNumber))
                {
                    // Each marker is copied, so setting text size, colour and pixel positions for
                    // this frame leaves the shared marker untouched.
                    var marker = new KfTraceMarkerModel(kfMarker);
                    marker.TextSize = TraceSize.TextSize;
                    if (marker.TextColorAuto)
                    {
                        marker.TextColor = trace.MAppSettings.Misc.TraceColor;
                    }
                    marker.ShouldHighlight = trace.IsPrimaryActiveTrace;
                    // A horizontal line needs only a y pixel and a vertical line only an x pixel;
                    // the other coordinate is left as the copy had it.
                    if (kfMarker.IsYLine)
                    {
                        marker.YPix = YPixForValue(kfMarker.YPos);
                    }
                    else
                    {
                        marker.XPix = XPixForValue(kfMarker.XPos);
                    }
                    Markers.Add(marker);
                }
            }

            // if this is the top trace then also add global markers
            if ((trace.TraceAbove == null) && (trace.TraceNumber != 0))
            {
                // Trace number 0 is taken as the marker group that belongs to no single trace;
                // only the trace with nothing above it adds those.
                foreach (KfTraceMarkerModel kfMarker in trace.Resources.TraceMarkers)
                {
                    if (kfMarker.IsVisible && kfMarker.IsEnabledForTraceNumber(0))
                    {
                        var marker = new KfTraceMarkerModel(kfMarker);
                        marker.TextSize = TraceSize.TextSize;
                        if (marker.TextColorAuto)
                        {
                            marker.TextColor = trace.MAppSettings.Misc.TraceColor;
                        }
                        if (kfMarker.IsYLine)
                        {
                            marker.YPix = YPixForValue(kfMarker.YPos);
                        }
                        else
                        {
                            marker.XPix = XPixForValue(kfMarker.XPos);
                        }
                        Markers.Add(marker);
                    }
                }
            }
        }

        /// <summary>
        /// Reuses the existing GridDrawConfig when present and refreshes colours, text size, bounds
        /// and both annotation lists from the current DrawSettings and TraceSize.
        /// </summary>
        public void ComputeGridDrawConfig(KfTraceModel primaryTrace)
        {
            if (GridDrawConfig == null)
            {
                GridDrawConfig = new GridDrawConfig();
            }

            GridDrawConfig.GridColor = DrawSettings.Misc.GridColor;
            GridDrawConfig.GridBorderColor = DrawSettings.Misc.GridBorderColor;
            GridDrawConfig.TraceBackgroundColor = DrawSettings.Misc.TraceBackground;
            GridDrawConfig.XTextColor = DrawSettings.Misc.GridBorderColor;
            // Y labels take the trace colour when YTextTrackTrace is on, matching the label
            // colours chosen in GetYGridPoints.
            GridDrawConfig.YTextColor = DrawSettings.Misc.YTextTrackTrace ? DrawSettings.Misc.TraceColor : DrawSettings.Misc.TextColor;
            GridDrawConfig.TextSize = TraceSize.TextSize;
            GridDrawConfig.GraphBounds = TraceSize.GraphBoundsPx;
            GridDrawConfig.XGridAnnotation = GetXGridPoints(primaryTrace, TraceSize.GraphBoundsPx.Left, TraceSize.GraphBoundsPx.Width);
            GridDrawConfig.YGridAnnotation = GetYGridPoints(primaryTrace, TraceSize.TextHeight, ViewMargin);
        }

        /// <summary>
        /// Places the ground icon where the y value 0 falls and the trigger icon where the x value
        /// 0 falls; each is added only when that point lies within the graph bounds.
        /// </summary>
        private IList<TraceShape> GetSymbolList()
        {
            IList<TraceShape> symbols = new List<TraceShape>();
            if (!DrawSettings.Misc.ShowGround)
            {
                return symbols;
            }
            // Fraction of the y span from Start to zero, measured up from the bottom. Example:
            // Start -50, PerDiv 10, NumDivs 10, Height 400, Bottom 420 gives 0.5 * 400 = 200, so
            // groundPixel is 220.
            int groundPixel = (int)(GraphBounds.Bottom - (-DrawSettings.Y.Start / (DrawSettings.Y.PerDiv * DrawSettings.Y.NumDivs))
                * GraphBounds.Height);
            if (groundPixel >= GraphBounds.Top && groundPixel <= GraphBounds.Bottom)
            {
                symbols.Add(new TraceShape((int)GraphBounds.Left, groundPixel, GroundShape, false, DrawSettings.Misc.TraceColor));
            }
            // Same calculation on the x axis, measured right from the left edge; with X.Start -2
            // over a span of 10 the icon sits 20% across the width.
            int triggerPixel = (int)(GraphBounds.Left + (-DrawSettings.X.Start / (DrawSettings.X.PerDiv * DrawSettings.X.NumDivs))
                * GraphBounds.Width);
            if (triggerPixel >= GraphBounds.Left && triggerPixel <= GraphBounds.Right)
            {
                symbols.Add(new TraceShape(triggerPixel, (int)GraphBounds.Bottom, TriggerShape, false, DrawSettings.Misc.TraceColor));
            }

            return symbols;
        }

        /// <summary>
        /// Builds vertical grid lines and x labels: one or two passes of evenly spaced points, then
        /// start/stop or centre/span theme labels, then optional fixed title and text lines, all
        /// sharing one text colour and background.
        /// </summary>
        private IList<AnnotationPoint> GetXGridPoints(KfTraceModel primaryTrace, float offset, float width)
        {

            IList<AnnotationPoint> gridPoints = new List<AnnotationPoint>();

            TraceSettings traceSettings = DrawSettings;

            // While the x scale is being dragged GridSettings keeps its earlier values, so in
            // Hybrid1 mode the grid lines stay put during the drag.
            if (!primaryTrace.Resources.XScaleDragged)
            {
                GridSettings.Set(DrawSettings);
            }

            // Hybrid1 runs two passes: the first with GridSettings for lines only, the second with
            // DrawSettings for labels only.
            int pass = 1;
            int numDigits = 3;
            if (DrawSettings.Misc.GridMode == GridMode.Hybrid1)
            {
                pass = 2;
            }

            RectangleF graphBounds;
            for (int h = 0; h < pass; h++)
            {
                if (DrawSettings.Misc.GridMode == GridMode.Hybrid1)
                {
                    traceSettings = ((h == 0) ? GridSettings : DrawSettings);
                }
                double xStart = traceSettings.X.Start;
                double xStop = traceSettings.X.Start + traceSettings.X.NumDivs * traceSettings.X.PerDiv;
                double xPerDiv = traceSettings.X.PerDiv;
                // Digits needed so adjacent labels differ, clamped to 3..12. Example: start 1000,
                // stop 1010, per-div 1 gives log10(1010) about 3.004, ceiling 4, plus 1 is 5;
                // start 0, stop 1e-3, per-div 1e-4 gives 2, raised to 3.
                numDigits = 1 + (int)Math.Ceiling(Math.Log10(Math.Max(Math.Abs(xStart), Math.Abs(xStop)) / Math.Abs(xPerDiv)));
                if (numDigits < 3)
                {
                    numDigits = 3;
                }
                if (numDigits > 12)
                {
                    numDigits = 12;
                }
                double labelPerDiv = traceSettings.X.PerDiv;
                // Time and duration labels round per-div with RoundTime at one second and up,
                // dropping fractional digits; below one second they round with Round125 and keep 3
                // digits.
                if (DrawSettings.Misc.XLabelsMode == LabelsMode.Time || DrawSettings.Misc.XLabelsMode == LabelsMode.Duration)
                {
                    if (xPerDiv >= 1)
                    {
                        xPerDiv = TextUtilities.RoundTime(xPerDiv);
                        labelPerDiv = TextUtilities.RoundTime(labelPerDiv);
                        numDigits = 0;
                    }
                    else
                    {
                        xPerDiv = TextUtilities.Round125(xPerDiv);
                        labelPerDiv = TextUtilities.Round125(labelPerDiv);
                        numDigits = 3;
                    }
                }
                else
                {
                    // x-values should be rounded 125 since these are grid points
                    if (DrawSettings.Misc.GridMode == GridMode.Hybrid1 || DrawSettings.Misc.GridMode == GridMode.Variable)
                    {
                        xPerDiv = TextUtilities.Round125(xPerDiv);
                        labelPerDiv = TextUtilities.Round125(labelPerDiv); 
                    }
                }
                
                // A worst-case label string is measured to decide how many labels fit on one line.
                string longest;
                if (DrawSettings.Misc.XLabelsMode == LabelsMode.Duration)
                {
                    string startStr = TextUtilities.ToDurationString(xStart, numDigits, true);
                    string stopStr = TextUtilities.ToDurationString(xStop, numDigits, true);
                    longest = (startStr.Length > stopStr.Length) ? startStr : stopStr;
                }
                else if (DrawSettings.Misc.XLabelsMode == LabelsMode.Time)
                {
                    string startStr = TextUtilities.toTimeString(xStart, numDigits, true);
                    string stopStr = TextUtilities.toTimeString(xStop, numDigits, true);
                    longest = (startStr.Length > stopStr.Length) ? startStr : stopStr;
                }
                else
                {
                    // In grid mode the sample is "0" plus numDigits zeros plus the unit, e.g.
                    // "0000 V" for 3 digits.
                    longest = "0" + "00000000000000".Substring(0, numDigits) + " " + DrawSettings.X.Unit;
                }

                SizeF textSize = Platform.Instance.MeasureText(longest, (float)TraceSize.TextSize);
                int maxLabelWidth = (int)textSize.Width;
                // Each label is given its width plus a quarter for spacing, after half a label is
                // reserved at the edge. Example: width 800, label 80 px gives (800 - 40) / 100 =
                // 7.6, cast to 7, then clamped to between 2 and NumDivs.
                int labelsPerLine = (int)((maxLabelWidth == 0) ? 2 : (width - (maxLabelWidth / 2)) / (maxLabelWidth + (maxLabelWidth / 4)));
                if (labelsPerLine > traceSettings.X.NumDivs)
                {
                    labelsPerLine = traceSettings.X.NumDivs;
                }
                if (labelsPerLine < 2)
                {
                    labelsPerLine = 2;
                }
                // Finds the smallest skip that both keeps labels within labelsPerLine and divides
                // NumDivs evenly. Example: 10 divisions, 4 labels per line: skip 1 gives 10, 2
                // gives 5, 3 and 4 do not divide 10, 5 gives 2 and ends the loop.
                int divSkip = 1;
                while ((((traceSettings.X.NumDivs * traceSettings.X.PerDiv) / xPerDiv) / divSkip) > labelsPerLine || ((traceSettings.X.NumDivs % divSkip) != 0))
                {
                    if (divSkip >= traceSettings.X.NumDivs)
                    {
                        // Once the skip reaches the division count, it is re-estimated from the
                        // division count over an even number of labels, and the loop continues
                        // from there.
                        divSkip = (int)((traceSettings.X.NumDivs * traceSettings.X.PerDiv) / xPerDiv / (labelsPerLine - (labelsPerLine % 2)));
                    }
                    divSkip++;
                    // Caps the skip at 5 when no value up to 5 meets both conditions.
                    if (divSkip > 5) // case where no divSkip works such as PerDiv = 5e9
                    {
                        divSkip = 5;
                        break;
                    }
                }
                // Fixed grid mode starts points exactly at xStart; other modes align them to
                // multiples of the label step inside GetGridPoints.
                IList<AnnotationPoint> passGridPoints = GetGridPoints(true, xStart, xStop, traceSettings.X.Unit, labelPerDiv,
                    traceSettings.X.NumDivs, divSkip, numDigits, DrawSettings.Misc.GridMode == GridMode.Fixed);
                KfHelpers.AddRange(gridPoints, passGridPoints);
                // Splits the work of the two Hybrid1 passes: pass 0 points keep only their lines,
                // pass 1 points keep only their labels.
                if (DrawSettings.Misc.GridMode == GridMode.Hybrid1)
                {
                    foreach (AnnotationPoint gridPoint in passGridPoints)
                    {
                        if (h == 0)
                        {
                            gridPoint.DoLabel = false;
                        } else {
                            gridPoint.DoLine = false;
                        }
                    }
                }
            }

            // axis themes
            graphBounds = GraphBounds;
            // Start/stop or centre/span labels sit at the graph's lower corners; ordinary labels
            // whose x position falls within those labels' measured widths plus one eighth are
            // hidden to avoid overlap.
            if (!primaryTrace.Resources.XScaleAdjusted && (DrawSettings.Misc.XLabelsTheme != LabelsTheme.None))
            {
                double startX = 0;
                double stopX = 0;
                string startLabel = primaryTrace.Resources.StartMessage;
                string stopLabel = primaryTrace.Resources.StopMessage;
                if (DrawSettings.Misc.XLabelsTheme == LabelsTheme.StartStop)
                {
                    startX = traceSettings.X.Start;
                    stopX = traceSettings.X.Stop;
                }
                else if (DrawSettings.Misc.XLabelsTheme == LabelsTheme.CenterSpan)
                {
                    startX = traceSettings.X.Center;
                    stopX = traceSettings.X.Stop - traceSettings.X.Start;
                    startLabel = primaryTrace.Resources.CenterMessage;
                    stopLabel = primaryTrace.Resources.SpanMessage;
                }
                startLabel += " " + FormatXValue(startX, traceSettings.X.Unit, traceSettings.X.PerDiv, numDigits, DrawSettings.Misc.XLabelsMode);
                stopLabel += " " + FormatXValue(stopX, traceSettings.X.Unit, traceSettings.X.PerDiv, numDigits, DrawSettings.Misc.XLabelsMode);
                SizeF textSize = Platform.Instance.MeasureText(startLabel, TraceSize.TextSize);
                int width2 = (int)textSize.Width;
                int stopLeft = (int)(graphBounds.Left + width2 + (width2 / 8.0f));
                textSize = Platform.Instance.MeasureText(stopLabel, TraceSize.TextSize);
                width2 = (int)textSize.Width;
                int stopRight = (int)(graphBounds.Right - width2 - (width2 / 8.0f));
                foreach (AnnotationPoint point in gridPoints)
                {
                    if (point.XPos < stopLeft || point.XPos > stopRight)
                    {
                        point.DoLabel = false;
                    }
                }
                AnnotationPoint at = new AnnotationPoint(graphBounds.Left, graphBounds.Bottom, 0, true, false, startLabel);
                at.TextSize = TraceSize.TextSize;
                at.Alignment = TextAlignment.TopLeft;
                gridPoints.Add(at);
                at = new AnnotationPoint(graphBounds.Right, graphBounds.Bottom, 0, true, false, stopLabel) { TextSize = TraceSize.TextSize, Alignment = TextAlignment.TopRight };
                gridPoints.Add(at);
            }

            // Before the x settings are initialised, every label gathered so far is hidden and
            // only the lines remain.
            if (!traceSettings.X.IsInitialized)
            {
                foreach (AnnotationPoint point in gridPoints)
                {
                    point.DoLabel = false;
                }
            }

            // A second text line is reserved for the x title, which is centred one text height
            // below the graph.
            if ((DrawSettings.Misc.XTitle != null) && (DrawSettings.Misc.XLines > 1))
            {
                AnnotationPoint junk = new AnnotationPoint(graphBounds.Left + (graphBounds.Width / 2), (graphBounds.Bottom + TraceSize.TextHeight), 0, true, false, DrawSettings.Misc.XTitle);
                junk.TextSize = TraceSize.TextSize;
                junk.Alignment = TextAlignment.TopCenter;
                gridPoints.Add(junk);
            }
            // Custom x text replaces all generated labels, including theme labels; XLines decides
            // whether the first, the second or both text rows are shown.
            if (DrawSettings.Misc.ShowXText)
            {
                foreach (AnnotationPoint point in gridPoints)
                {
                    point.DoLabel = false;
                }
                if ((DrawSettings.Misc.XLines > 0) && (DrawSettings.Misc.XStartText1 != null))
                {
                    AnnotationPoint junk = new AnnotationPoint(graphBounds.Left, graphBounds.Bottom, 0, true, false, DrawSettings.Misc.XStartText1);
                    junk.TextSize = TraceSize.TextSize;
                    junk.Alignment = TextAlignment.TopLeft;
                    gridPoints.Add(junk);
                }
                if ((DrawSettings.Misc.XLines > 1) && (DrawSettings.Misc.XStartText2 != null))
                {
                    AnnotationPoint junk = new AnnotationPoint(graphBounds.Left, graphBounds.Bottom + TraceSize.TextHeight, 0, true, false, DrawSettings.Misc.XStartText2);
                    junk.TextSize = TraceSize.TextSize;
                    junk.Alignment = TextAlignment.TopLeft;
                    gridPoints.Add(junk);
                }
                if ((DrawSettings.Misc.XLines > 0) && (DrawSettings.Misc.XCenterText1 != null))
                {
                    AnnotationPoint junk = new AnnotationPoint(graphBounds.Left + (graphBounds.Width / 2), graphBounds.Bottom, 0, true, false, DrawSettings.Misc.XCenterText1);
                    junk.TextSize = TraceSize.TextSize;
                    junk.Alignment = TextAlignment.TopCenter;
                    gridPoints.Add(junk);
                }
                if ((DrawSettings.Misc.XLines > 1) && (DrawSettings.Misc.XCenterText2 != null))
                {
                    AnnotationPoint junk = new AnnotationPoint(graphBounds.Left + (graphBounds.Width / 2), graphBounds.Bottom + TraceSize.TextHeight, 0, true, false, DrawSettings.Misc.XCenterText2);
                    junk.TextSize = TraceSize.TextSize;
                    junk.Alignment = TextAlignment.TopCenter;
                    gridPoints.Add(junk);
                }
                if ((DrawSettings.Misc.XLines > 0) && (DrawSettings.Misc.XStopText1 != null))
                {
                    AnnotationPoint junk = new AnnotationPoint(graphBounds.Right, graphBounds.Bottom, 0, true, false, DrawSettings.Misc.XStopText1);
                    junk.TextSize = TraceSize.TextSize;
                    junk.Alignment = TextAlignment.TopRight;
                    gridPoints.Add(junk);
                }
                if ((DrawSettings.Misc.XLines > 1) && (DrawSettings.Misc.XStopText2 != null))
                {
                    AnnotationPoint junk = new AnnotationPoint(graphBounds.Right, graphBounds.Bottom + TraceSize.TextHeight, 0, true, false, DrawSettings.Misc.XStopText2);
                    junk.TextSize = TraceSize.TextSize;
                    junk.Alignment = TextAlignment.TopRight;
                    gridPoints.Add(junk);
                }
            }

            // use themeTextColor for text over themeBackground
            foreach (AnnotationPoint point in gridPoints)
            {
                // Every x annotation, including theme and custom text, ends with the grid border
                // colour on the text background colour.
                point.TextColor = DrawSettings.Misc.GridBorderColor;
                point.TextBackgroundColor = DrawSettings.Misc.TextBgColor;
            }
            return gridPoints;
        }

        /// <summary>
        /// Steps from an aligned start to stop by perDiv and emits one point per step whose pixel
        /// is within the graph, using index i to flag every divSkip-th step; returns an empty list
        /// when perDiv is zero.
        /// </summary>
        public virtual IList<AnnotationPoint> GetGridPoints(bool xOrientation, double start, double stop, string unitLabel,
                                          double perDiv, int numberOfDivisions, int divSkip, int numberOfDigits, bool fixedGridMode)
        {

            LabelsMode labelMode = (xOrientation ? DrawSettings.Misc.XLabelsMode : DrawSettings.Misc.YLabelsMode);
            RectangleF graphBounds = GraphBounds;
            IList<AnnotationPoint> gridPoints = new List<AnnotationPoint>();
            if (perDiv == 0)
            {
                return gridPoints;
            }
            // Alignment uses the label step, not perDiv, so labelled points fall on whole
            // multiples of the label spacing.
            double labelSkip = divSkip * perDiv;
            double curPos = start;
            // Aligns to the multiple of labelSkip at or below start. Example: start 0.37, step 0.2
            // gives 0.37 - 0.17 = 0.2; start -0.37 gives -0.37 - 0.2 + 0.17 = -0.4. Points before
            // start are later dropped by the pixel check.
            if (!fixedGridMode)
            {
                if (start > 0)
                {
                    curPos = start - (start % labelSkip);
                }
                else if (start < 0)
                {
                    curPos = start - labelSkip + (-start % labelSkip);
                }
            }
            float highEdge;
            float lowEdge;
            if (xOrientation)
            {
                highEdge = graphBounds.Width;
                lowEdge = graphBounds.Left;
            }
            else
            {
                highEdge = graphBounds.Height;
                lowEdge = graphBounds.Top;
            }
            // Pixels per value unit; highEdge is the width or height (an extent), while lowEdge is
            // the starting coordinate.
            double gridScale = (highEdge / (stop - start));
            int i = 0;
            int bottom = (int)(lowEdge + highEdge);
            // Extends stop by 1/10000 of the span so a final point that floating-point steps land
            // just past stop is still emitted.
            stop += (stop - start) / 10000;  // in case binNum=70 skipping so stop isn't multiple of increment
            while (curPos <= stop)
            {
                int pixel;
                pixel = (int)(lowEdge + ((curPos - start) * gridScale));
                // Accepts pixels up to one past either edge so lines exactly on a border survive
                // rounding.
                if ((pixel >= (lowEdge - 1)) && (pixel <= (bottom + 1)))
                {
                    // A value within perDiv/200 of zero is snapped to exactly 0 and is always
                    // flagged, whatever the skip.
                    bool showStronLine = Math.Abs(curPos) < (perDiv / 200.0);
                    if (showStronLine)
                    {
                        curPos = 0;
                    }
                    string label = FormatXValue(curPos, unitLabel, perDiv, numberOfDigits, labelMode);
                    // The first flag is set for the zero point and every divSkip-th step counted
                    // from the aligned start; the second only when the pixel lies strictly inside
                    // the two edges.
                    AnnotationPoint point = new AnnotationPoint(pixel, graphBounds.Bottom, curPos, showStronLine || ((i % divSkip) == 0), pixel > lowEdge && pixel < bottom, label);
                    point.TextSize = TraceSize.TextSize;
                    // Points within 4 px of the right edge are right-aligned so their text does
                    // not run past the graph.
                    if (pixel >= (graphBounds.Right - 4))
                    {
                        point.Alignment = TextAlignment.TopRight;
                    }
                    gridPoints.Add(point);
                }
                double newCurPos = curPos + perDiv;
                // Stops when adding perDiv no longer changes the position, which happens when the
                // value is so large relative to perDiv that the double cannot represent the step.
                if (perDiv == 0 || curPos == newCurPos) // e.g. if stepSize is small -> phase.start/stepsize is 27006509.38709 -> float is imprecise
                {
                    return gridPoints;
                }
                curPos = newCurPos;
                i++;
            }
            return gridPoints;
        }

        /// <summary>
        /// Formats an axis value for the given label mode; values within perDiv/200 of zero are
        /// treated as exactly zero, and LabelsMode.None yields an empty string.
        /// </summary>
        private string FormatXValue(double value, string unitLabel, double perDiv, int numDigits, LabelsMode labelMode)
        {
            if (Math.Abs(value) < perDiv / 200.0)
            {
                value = 0;
            }
            string text = "";

            switch (labelMode)
            {
                // Grid mode prints "0" for zero and otherwise an SI-formatted value with all
                // spaces removed, so the number and unit are joined.
                case LabelsMode.Grids:
                    text = "0";
                    if (value != 0)
                    {
                        _siFormatter.SetPrecision(numDigits).SetUnit(unitLabel);
                        text = _siFormatter.Format(value).Replace(" ", "");
                    }
                    break;

                case LabelsMode.Time:
                    text = TextUtilities.toTimeString(value, numDigits, true);
                    break;

                case LabelsMode.Duration:
                    text = TextUtilities.ToDurationString(value, numDigits, true);
                    break;

                case LabelsMode.None:
                    break;
            }
            return text;
        }

        /// <summary>
        /// Builds y-axis labels to the left of the graph (start at the bottom, stop at the top,
        /// optional centre and per-div) plus one point for each interior horizontal division; label
        /// size and line splitting depend on how long the formatted values are.
        /// </summary>
        private IList<AnnotationPoint> GetYGridPoints(KfTraceModel primaryTrace, int labelHeight, int margin)
        {
            RectangleF graphBounds = GraphBounds;

            IList<AnnotationPoint> gridPoints = new List<AnnotationPoint>();
            TraceSettings traceSettings = DrawSettings;

            uint labelColor = DrawSettings.Misc.YTextTrackTrace ? DrawSettings.Misc.TraceColor : DrawSettings.Misc.TextColor;
            uint labelBgColor = DrawSettings.Misc.TextBgColor;

            double start = traceSettings.Y.Start;
            double stop = traceSettings.Y.Stop;
            double perDiv = traceSettings.Y.PerDiv;
            // Units starting with "db" in any case always use 3 digits; other units use the same
            // digit estimate as the x axis, clamped to 3..12.
            int numDigits = traceSettings.Y.Unit.ToLower(System.Globalization.CultureInfo.InvariantCulture).StartsWith("db", StringComparison.Ordinal) ? 3 : 0;
            if (numDigits == 0)
            {
                int digits = 1 + (int)Math.Ceiling(Math.Log10(Math.Max(Math.Abs(start), Math.Abs(stop)) / Math.Abs(perDiv)));
                if (digits < 3)
                {
                    digits = 3;
                }
                if (digits > 12)
                {
                    digits = 12;
                }
                numDigits = digits;
            }
            bool split = false;
            int textSize = TraceSize.TextSize;

            _siFormatter.SetPrecision(numDigits).SetUnit(traceSettings.Y.Unit);
            string startString = _siFormatter.Format(start);
            string stopString = _siFormatter.Format(stop);
            string centerString = _siFormatter.Format((start + stop) / 2);
            int maxLen = Math.Max(startString.Length, Math.Max(stopString.Length, centerString.Length));
            // Labels are compared with "0.000 dBm" (9 characters), the sample CalcSizes sizes text
            // for. More than one character over puts the unit on its own line; e.g. an
            // 11-character label with a 2-character unit becomes 8 characters wide.
            if (maxLen > "0.000 dBm".Length)
            {
                if (maxLen - "0.000 dBm".Length > 1)
                {
                    split = true;
                    maxLen -= traceSettings.Y.Unit.Length + 1;
                    maxLen = Math.Max(maxLen, traceSettings.Y.Unit.Length);
                }
                if (maxLen > "0.000 dBm".Length)
                {
                    // A label still too long shrinks the text in proportion. Example: text size 20
                    // and length 12 gives 20 * 9 / 12 = 15.
                    textSize = (int)((float)TraceSize.TextSize * "0.000 dBm".Length / maxLen);
                }
            }

            // Text labels need the trace enabled and y labels on; the division points after this
            // block are added either way.
            if (primaryTrace.IsEnabled && (DrawSettings.Misc.YLabelsMode != LabelsMode.None))
            {
                // Start and stop labels need at least four label heights of graph; their split-off
                // unit lines need more than six.
                if ((labelHeight * 4) <= graphBounds.Height)
                {
                    string part1 = startString;
                    string part2 = null;
                    if (split)
                    {
                        int index = part1.IndexOf(' ');
                        if (index > 0)
                        {
                            part2 = part1.Substring(index + 1);
                            part1 = part1.Substring(0, index);
                        }
                    }
                    float textPosY = graphBounds.Bottom;
                    // At the bottom the unit line goes at the edge and the number is moved up one
                    // text size above it.
                    if ((part2 != null) && ((labelHeight * 6) < graphBounds.Height))
                    {
                        AnnotationPoint junk = new AnnotationPoint(graphBounds.Left - margin - 10, textPosY, part2, TextAlignment.BottomRight);
                        junk.TextSize = textSize;
                        junk.TextColor = labelColor;
                        junk.TextBackgroundColor = labelBgColor;
                        gridPoints.Add(junk);
                        textPosY -= textSize;
                    }
                    {
                        AnnotationPoint junk = new AnnotationPoint(graphBounds.Left - margin - 10, textPosY, part1, TextAlignment.BottomRight);
                        junk.TextSize = textSize;
                        junk.TextColor = labelColor;                        
                        junk.TextBackgroundColor = labelBgColor;
                        gridPoints.Add(junk);
                    }

                    // At the top the order is reversed: the number at the edge, the unit one text
                    // size below.
                    part1 = stopString;
                    if (split)
                    {
                        int index = part1.IndexOf(' ');
                        if (index > 0)
                        {
                            part2 = part1.Substring(index + 1);
                            part1 = part1.Substring(0, index);
                        }
                    }
                    {
                        AnnotationPoint junk = new AnnotationPoint(graphBounds.Left - margin - 10, graphBounds.Top, part1, TextAlignment.TopRight);
                        junk.TextSize = textSize;
                        junk.TextColor = labelColor;
                        junk.TextBackgroundColor = labelBgColor;
                        gridPoints.Add(junk);
                    }
                    if ((part2 != null) && ((labelHeight * 6) < graphBounds.Height))
                    {
                        AnnotationPoint junk = new AnnotationPoint(graphBounds.Left - margin - 10, (graphBounds.Top + textSize), part2, TextAlignment.TopRight);
                        junk.TextSize = textSize;
                        junk.TextColor = labelColor;
                        junk.TextBackgroundColor = labelBgColor;
                        gridPoints.Add(junk);
                    }
                }

                // Centre and per-div labels need only two label heights.
                if ((labelHeight * 2) <= graphBounds.Height)
                {
                    if (DrawSettings.Misc.ShowYCenter)
                    {
                        string part1 = null;
                        // Here part2 holds the number and part1 the unit, the reverse of the start
                        // and stop blocks.
                        string part2 = centerString;
                        if (split)
                        {
                            int index = part2.IndexOf(' ');
                            if (index > 0)
                            {
                                part1 = part2.Substring(index + 1);
                                part2 = part2.Substring(0, index);
                            }
                        }
                        float textPosY = graphBounds.Top + (graphBounds.Height / 2);
                        {
                            AnnotationPoint junk = new AnnotationPoint(graphBounds.Left - margin - 10, textPosY, part2, TextAlignment.CenterRight);
                            junk.TextSize = textSize;
                            junk.TextColor = labelColor;
                            junk.TextBackgroundColor = labelBgColor;
                            gridPoints.Add(junk);
                        }
                        if ((part1 != null) && ((labelHeight * 6) < graphBounds.Height))
                        {
                            AnnotationPoint junk = new AnnotationPoint(graphBounds.Left - margin - 10, (textPosY + textSize), part1, TextAlignment.CenterRight);
                            junk.TextSize = textSize;
                            junk.TextColor = labelColor;
                            junk.TextBackgroundColor = labelBgColor;                            
                            gridPoints.Add(junk);
                        }
                    }

                    // Per-div text needs five label heights, or ten when split into two lines.
                    if (DrawSettings.Misc.ShowYPerDiv && ((labelHeight * (split ? 10 : 5)) < graphBounds.Height))
                    {
                        float textPosY;
                        if (DrawSettings.Misc.ShowYCenter)
                        {
                            // Integer division picks a division about three-eighths down. Example:
                            // NumDivs 10 gives 30/8 = 3, so the text sits at 2.5 divisions from
                            // the top (Top + 100 for height 400); NumDivs 2 gives 0, raised to 1.
                            textPosY = ((3 * traceSettings.Y.NumDivs) / 8);
                            if (textPosY < 1)
                            {
                                textPosY = 1;
                            }
                            textPosY = graphBounds.Top + (int)(((textPosY - 0.5) * ((graphBounds.Height / traceSettings.Y.NumDivs))));
                        }
                        else
                        {
                            textPosY = (graphBounds.Top + graphBounds.Bottom) / 2;
                        }
                        // The per-div text is formatted with the unit reduced to "dB" for any
                        // dB-based unit; otherwise the unit set at the start of this method is
                        // kept.
                        if (traceSettings.Y.Unit.StartsWith("dB", StringComparison.OrdinalIgnoreCase))
                        {
                            _siFormatter.SetUnit("dB");
                        }
                        String perDivStr = _siFormatter.SetPrecision(3).Format(perDiv);
                        perDivStr += "/";
                        string part2 = null;
                        if (split)
                        {
                            int index = perDivStr.IndexOf(' ');
                            if (index > 0)
                            {
                                part2 = perDivStr.Substring(index + 1);
                                perDivStr = perDivStr.Substring(0, index);
                            }
                            // A split per-div label is raised half a text size so both lines stay
                            // centred on the chosen position.
                            textPosY -= (textSize / 2);
                        }
                        {
                            AnnotationPoint junk = new AnnotationPoint((TraceSize.Bounds.Left + graphBounds.Left) / 2, textPosY, perDivStr, TextAlignment.Center);
                            junk.TextSize = textSize;
                            junk.TextColor = labelColor;
                            junk.TextBackgroundColor = labelBgColor;
                            gridPoints.Add(junk);
                        }
                        if (part2 != null)
                        {
                            AnnotationPoint junk = new AnnotationPoint((TraceSize.Bounds.Left + graphBounds.Left) / 2, (textPosY + textSize), part2, TextAlignment.Center);
                            junk.TextSize = textSize;
                            junk.TextColor = labelColor;
                            junk.TextBackgroundColor = labelBgColor;
                            gridPoints.Add(junk);
                        }
                    }
                }
            }

            // Halves 10 to 5, then counts down until sub-divisions on both axes are at least 10 px
            // apart or the skip reaches 1. Example: width 300 with 10 x divisions gives 3, 6, 7.5,
            // then 10 px at skip 3.
            int divSkip = 10;
            double xPixPerDiv;
            double yPixPerDiv;
            while (true)
            {
                xPixPerDiv = (double)graphBounds.Width / (traceSettings.X.NumDivs * divSkip);
                yPixPerDiv = (double)graphBounds.Height / (traceSettings.Y.NumDivs * divSkip);
                if ((divSkip == 1) || ((xPixPerDiv >= 10) && (yPixPerDiv >= 10)))
                {
                    break;
                }
                if (divSkip > 5)
                {
                    divSkip /= 2;
                }
                else
                {
                    divSkip--;
                }
            }
            // i steps by divSkip while yPixPerDiv is divided by divSkip, so the points fall on
            // divisions 1 to NumDivs-1 of the height whatever skip was chosen.
            for (int i = divSkip; i < (traceSettings.Y.NumDivs * divSkip); i = (i + divSkip))
            {
                float textPosY = (graphBounds.Top + (int)((i * yPixPerDiv) + 0.5));
                AnnotationPoint junk = new AnnotationPoint(graphBounds.Left, textPosY);
                junk.TextSize = textSize;
                junk.TextColor = labelColor;
                junk.TextBackgroundColor = labelBgColor;
                gridPoints.Add(junk);
            }
            return gridPoints;
        }

        /// <summary>
        /// Builds annotations drawn over or just above the graph: title, delay, x per-div, zoom
        /// panel and box, menu buttons, overload messages for each trace layer and optional timing
        /// text.
        /// </summary>
        public virtual IList<AnnotationPoint> GetOverlayText(KfTraceModel primaryTrace, int margin)
        {
            IList<AnnotationPoint> gridPoints = new List<AnnotationPoint>();
            RectangleF graphBounds = GraphBounds;

            // The reference position is taken as a fraction of the full x span from X.Start.
            double start = (DrawSettings.X.Start) + (primaryTrace.MAppSettings.X.RefPos) * ((DrawSettings.X.PerDiv) * (DrawSettings.X.NumDivs));
            double offset = DrawSettings.X.Reference - start;
            // Delay text appears only when the reference value is more than perDiv/200 away from
            // that position, so floating-point noise does not produce a tiny nonzero delay.
            bool atRef = (Math.Abs(offset) < DrawSettings.X.PerDiv / 200.0);

            _siFormatter.SetPrecision(3).SetUnit(DrawSettings.X.Unit);

            if (!string.IsNullOrEmpty(DrawSettings.Misc.Title))
            {
                AnnotationPoint junk = new AnnotationPoint(graphBounds.Left, (graphBounds.Top - margin), DrawSettings.Misc.Title, TextAlignment.BottomLeft);
                junk.IsInsideGrid = false;
                junk.TextColor = DrawSettings.Misc.GridBorderColor;
                junk.TextBackgroundColor = DrawSettings.Misc.TextBgColor;
                junk.TextSize = TraceSize.TextSize;
                gridPoints.Add(junk);
            }
            // offset: traceSettings.X.PerDiv = 1.25e-9 or whatever, floating point arithmetic here gets us a number that is really close, but
            // not quite zero
            if (!atRef && DrawSettings.Misc.ShowXOffset)
            {
                string text = "Delay=" + _siFormatter.Format(offset);
                AnnotationPoint junk = new AnnotationPoint(graphBounds.Left + (3.0f / 4) * graphBounds.Width, graphBounds.Top + (2 * margin), text, TextAlignment.TopCenter);
                junk.IsInsideGrid = true;
                junk.TextColor = DrawSettings.Misc.TextColor;
                junk.TextBackgroundColor = DrawSettings.Misc.OverlayTextBgColor;
                junk.TextSize = TraceSize.TextSize;
                gridPoints.Add(junk);
            }

            // The per-div overlay appears only when the per-div value used for the grid (after
            // Round125 in Hybrid1 and Variable modes) differs from the model's own per-div.
            double xPerDiv = GetXGridPerDiv();
            if (DrawSettings.Misc.ShowXPerDiv && xPerDiv != primaryTrace.MAppSettings.X.PerDiv)
            {
                string text = "x/= " + _siFormatter.Format(xPerDiv) + "/";
                AnnotationPoint junk = new AnnotationPoint(graphBounds.Left + (graphBounds.Width / 4), graphBounds.Top + (2 * margin), text, TextAlignment.TopCenter);
                junk.IsInsideGrid = true;
                junk.TextColor = DrawSettings.Misc.TextColor;
                junk.TextBackgroundColor = DrawSettings.Misc.OverlayTextBgColor;
                junk.TextSize = TraceSize.TextSize;
                gridPoints.Add(junk);
            }

            if (TraceData != null && TraceData.HasData())
            {
                // span is the smallest and end the largest x across preset and available ranges,
                // so yrange is the full x extent the data can cover.
                double span = Math.Min(TraceData.XPresetMin, TraceData.XAvailMin);
                double end = Math.Max(TraceData.XPresetMax, TraceData.XAvailMax);
                double yrange = end - span;
                // The zoom panel appears when the view start or view width differs from the full
                // extent by more than 1/10000 of it and the panel is enabled, and only when the
                // panel is wider than eight margins and taller than four.
                if ((yrange > 0) && (((Math.Abs(DrawSettings.X.Start - span) > (yrange / 10000)) ||
                     (Math.Abs(yrange - (DrawSettings.X.Stop - DrawSettings.X.Start)) > (yrange / 10000))) && DrawSettings.Misc.EnableZoomPanel))
                {
                    if (TraceSize.ZoomPanelRect.Width > (8 * margin))
                    {
                        if (TraceSize.ZoomPanelRect.Height > (4 * margin))
                        {
                            AnnotationPoint junk = new AnnotationPoint(TraceSize.ZoomPanelRect, 0xFF404040, true);
                            gridPoints.Add(junk);
                            gridPoints.Add(new AnnotationPoint(TraceSize.ZoomGraphic));
                            // Maps the view onto the panel. Example: extent 10, view start 4 from
                            // the minimum, view width 2, panel 100 px wide at x 50 gives a box at
                            // 90 that is 20 px wide.
                            int left = (int)TraceSize.ZoomPanelRect.Left + (int)((TraceSize.ZoomPanelRect.Width * (DrawSettings.X.Start - span)) / yrange);
                            int width2 = (int)((TraceSize.ZoomPanelRect.Width * (DrawSettings.X.PerDiv * DrawSettings.X.NumDivs)) / yrange);
                            if (width2 < 2)
                            {
                                width2 = 2;
                            }
                            // The box's left edge stays at least 5% of the graph width in from the
                            // left, and its right edge no more than 95% across.
                            left = (int)Math.Max(left, GraphBounds.Left + (GraphBounds.Width / 20));
                            var maxWidth = (GraphBounds.Left + (0.95 * GraphBounds.Width) - left);
                            width2 = Math.Min(width2, (int)maxWidth);
                            // Ratio of panel width to box width (5 in the example above); left at
                            // 0 when there is no data, otherwise kept from the last time the panel
                            // was drawn.
                            TraceSize.ZoomPanelFactor = TraceSize.ZoomPanelRect.Width / width2;
                            // The box is twice the panel height and centred on the panel's top
                            // edge.
                            RectangleF boxCoords = new RectangleF(left, (TraceSize.ZoomPanelRect.Top - (TraceSize.ZoomPanelRect.Height / 2)), width2, 2 * TraceSize.ZoomPanelRect.Height);
                            // While a rectangle is being dragged the box is drawn as a
                            // half-transparent overlay in the trace colour.
                            if (primaryTrace.Resources.DragObject is RectangleF)
                            {
                                uint traceColor = DrawSettings.Misc.TraceColor;
                                traceColor = KfColor.ScaleAlpha(traceColor, 0.5f);
                                junk = new AnnotationPoint(boxCoords, traceColor, true);  // overlay
                            }
                            else
                            {
                                junk = new AnnotationPoint(boxCoords, 0xFFFFFFFF, false);  // false == not overlay
                            }
                            gridPoints.Add(junk);
                        }
                    }
                }
            }
            else
            {
                TraceSize.ZoomPanelFactor = 0.0f;
            }

            if (primaryTrace.Resources.HasOnMenuClick)
            {
                // Buttons are two 2dp units square, shrunk to at most one eighth of the graph
                // height rounded down to whole 2dp steps. Example: step 4 px, height 40 gives
                // 40/8/4 = 1.25, so 4 px; a size of 1 px or less hides them.
                float wh = 2.0f * TwoDpHeight;  // fat-fingers
                if (wh > (GraphBounds.Height / 8.0))
                {
                    wh = (int)(GraphBounds.Height / 8.0 / TwoDpHeight) * TwoDpHeight;
                }
                if (wh > 1.0f)
                {
                    // Three squares start five sizes in from the right and three down from the
                    // top, spaced two sizes apart, with left and top snapped to the nearest 2dp
                    // step.
                    float left = GraphBounds.Right - 5 * wh;
                    left = (int)(0.5f + (left / TwoDpHeight)) * TwoDpHeight;  // round to 2dp grid
                    float top = GraphBounds.Top + 3 * wh;
                    top = (int)(0.5f + (top / TwoDpHeight)) * TwoDpHeight;
                    AnnotationPoint junk = new AnnotationPoint(new RectangleF(left, top, wh, wh), GridBorderColor, true);
                    gridPoints.Add(junk);
                    junk = new AnnotationPoint(new RectangleF(left, top + 2 * wh, wh, wh), GridBorderColor, true);
                    gridPoints.Add(junk);
                    junk = new AnnotationPoint(new RectangleF(left, top + 4 * wh, wh, wh), GridBorderColor, true);
                    gridPoints.Add(junk);
                }
            }

            // Counts the text line for each layer so overload messages stack downward at 1.7 text
            // sizes apart.
            int overloadLine = 0;
            if (DrawSettings.Misc.ShowOverload)
            {
                for (int layer = 1; layer <= primaryTrace.Resources.NumTraceLayers; layer++)
                {
                    KfTraceModel trace = primaryTrace.GetTraceForTraceNumber(layer);
                    if ((trace != null) && (trace.IsEnabled) && trace.IsVisible && (trace.NextDrawConfig != null))
                    {
                        TraceData td = trace.NextDrawConfig.TraceData;
                        if ((td != null) && td.HasData())
                        {
                            bool plusOverloaded;
                            bool minusOverloaded;
                            if (td.IsMinMax)
                            {
                                plusOverloaded = td.TraceYMinData.IsPlusOverload || td.TraceYMaxData.IsPlusOverload;
                                minusOverloaded = td.TraceYMinData.IsMinusOverload || td.TraceYMaxData.IsMinusOverload;
                            }
                            else
                            {
                                plusOverloaded = td.TraceYData.IsPlusOverload;
                                minusOverloaded = td.TraceYData.IsMinusOverload;
                            }
                            string text = null;
                            if (plusOverloaded & minusOverloaded)
                            {
                                text = DrawSettings.Misc.InvalidTextChoices[TraceMiscConfig.InvalidTextPlusMinus];
                            }
                            else if (plusOverloaded)
                            {
                                text = DrawSettings.Misc.InvalidTextChoices[TraceMiscConfig.InvalidTextPlus];
                            }
                            else if (minusOverloaded)
                            {
                                text = DrawSettings.Misc.InvalidTextChoices[TraceMiscConfig.InvalidTextMinus];
                            }
                            else if (td.IsOverloaded)
                            {
                                text = DrawSettings.Misc.InvalidTextChoices[TraceMiscConfig.InvalidTextDefault];
                            }
                            if (text != null)
                            {
                                AnnotationPoint junk = new AnnotationPoint(graphBounds.Right - (2 * margin), (int)(graphBounds.Top + (2 * margin) + (overloadLine * TraceSize.TextSize * 1.7f)), text, TextAlignment.TopRight);
                                junk.IsInsideGrid = true;
                                junk.TextColor = 0xFF000000;
                                junk.TextBackgroundColor = trace.MAppSettings.Misc.TraceColor;
                                junk.TextSize = TraceSize.TextSize;
                                gridPoints.Add(junk);
                            }
                            // The line is reserved for every trace with data, even without a
                            // message, so each layer's message keeps the same row.
                            overloadLine++;
                        }
                    }
                }
            }

            // Timing text goes on the row after the last reserved overload line.
            if (primaryTrace.Resources.ProfileEnabled)
            {
                AnnotationPoint junk = new AnnotationPoint(graphBounds.Right - (2 * margin),
                    (int)(graphBounds.Top + (2 * margin) + (overloadLine * TraceSize.TextSize * 1.7f)),
                    primaryTrace.Resources.TimingHistory.Average().ToString("0") + "ms " +
                    primaryTrace.Resources.TimingHistory.Frequency().ToString("0.00") + "Hz",
                    TextAlignment.TopRight);
                junk.IsInsideGrid = true;
                junk.TextColor = 0xFF000000;
                junk.TextBackgroundColor = 0xFFFFFF00;
                junk.TextSize = TraceSize.TextSize;
                gridPoints.Add(junk);
            }
            return gridPoints;
        }

        /// <summary>
        /// Returns the per-div the x grid actually uses, the same rounding GetXGridPoints applies
        /// in Hybrid1 and Variable modes.
        /// </summary>
        private double GetXGridPerDiv()
        {
            double xPerDiv = DrawSettings.X.PerDiv;
            if (DrawSettings.Misc.GridMode == GridMode.Hybrid1 || DrawSettings.Misc.GridMode == GridMode.Variable)
            {
                xPerDiv = TextUtilities.Round125(DrawSettings.X.PerDiv);
            }
            return xPerDiv;
        }

        /// <summary>
        /// Computes from DrawSettings and TraceSize rather than XScale, so it gives correct results
        /// even before PrepareForDrawing updates the cached scale. Example: Left 50, width 800,
        /// span 10, Start 0 maps x 2.5 to 250.
        /// </summary>
        public float XPixForValue(double xValue)
        {
            double xscale = TraceSize.GraphBoundsPx.Width / (DrawSettings.X.PerDiv * DrawSettings.X.NumDivs);
            return (float)(TraceSize.GraphBoundsPx.Left + (xValue - DrawSettings.X.Start) * xscale);
        }

        /// <summary>
        /// Inverse direction of x: Start maps to the bottom edge and Start + span to the top.
        /// Example: Top 20, height 400, Start -100, span 100 maps -50 to 220.
        /// </summary>
        public float YPixForValue(double yValue)
        {
            double yscale = TraceSize.GraphBoundsPx.Height / (DrawSettings.Y.PerDiv * DrawSettings.Y.NumDivs);
            return (float)(TraceSize.GraphBoundsPx.Top + TraceSize.GraphBoundsPx.Height - (yValue - DrawSettings.Y.Start) * yscale);
        }

        /// <summary>
        /// Converts a dimension string to device pixels by multiplying the KfDimension value by the
        /// platform pixel density.
        /// </summary>
        private static float DimensionAsPixels(string dim)
        {
            return (float)new KfDimension(dim, 16f) * Platform.Instance.PixelDensity;
        }

        /// <summary>
        /// Adds 0.5 before truncation, so positive results round to the nearest whole pixel.
        /// </summary>
        private static int DimensionAsPixelsInt(string dim)
        {
            return (int)(DimensionAsPixels(dim) + 0.5f);
        }

        /// <summary>
        /// Layout of one trace's view in pixels, filled by CalcSizes and read by TraceDrawConfig
        /// and the renderer; ZoomPanelFactor is also written by GetOverlayText.
        /// </summary>
        internal class TraceSizeInfo
        {
            public RectangleF Bounds { get; set; }
            public RectangleF GraphBoundsPx { get; set; }
            public RectangleF GraphBoundsTouch { get; set; }
            public TraceShape ZoomGraphic { get; set; }
            public float ZoomPanelFactor { get; set; }
            public RectangleF ZoomPanelTouchRect { get; set; }
            public RectangleF ZoomPanelRect { get; set; }
            public int GraphHeightPx { get; set; }
            public int GraphWidthPx { get; set; }
            public int TextHeight { get; set; }
            public int TextSize { get; set; }

            /// <summary>
            /// Lays out the view from a content frame in density-independent units: text size from
            /// a sample label, then the graph rectangle inside margins and label areas, then the
            /// zoom panel and its graphic; nothing is clamped to zero, so a small frame can yield
            /// negative sizes.
            /// </summary>
            internal void CalcSizes(RectangleF contentFrame, TraceSettings drawSettings)
            {
                float pixelDensity = Platform.Instance.PixelDensity;

                // NOTE: This should probably be ceil(), but that needs floor() to complement it.
                int left = (int)(contentFrame.X * pixelDensity);
                // Truncating each scaled value separately can leave the right and bottom a pixel
                // short of the true frame edge.
                int top = (int)(contentFrame.Y * pixelDensity);
                int height = (int)(contentFrame.Height * pixelDensity);
                int width = (int)(contentFrame.Width * pixelDensity);
                Bounds = new RectangleF(left, top, width, height);

                int textLineCompetingWidth = 2;    // magic, yep.

                // compute where the grid area should reside and how large it should be
                TextHeight = (int)(0.05 * Bounds.Height);
                int newLabelHeight = TextHeight;
                // The starting label height is 5% of the view height clamped to 16dp..32dp, and
                // the label width is 15% of the view width; both are then replaced by the measured
                // sample text.
                TextHeight = Math.Min(MaxTextHeight, Math.Max(TextHeight, MinTextHeight));
                int textLabelWidth = (int)(0.15 * Bounds.Width);  // arbitrary 15% allocated to annotation labels

                RectangleF traceSizeRect = new RectangleF(0, 0, textLabelWidth, TextHeight);
                // The text size is the one that fits "0.000 dBm" into the label area, and the
                // measured size of that text at that size then sets TextHeight and the label
                // width, each rounded up.
                TextSize = (int)TextUtilities.ComputeTextSize("0.000 dBm", traceSizeRect, 1);
                traceSizeRect.Size = Platform.Instance.MeasureText("0.000 dBm", TextSize);
                TextHeight = (int)(traceSizeRect.Height + 0.999);
                textLabelWidth = (int)(traceSizeRect.Width + 0.999);
                newLabelHeight = TextHeight;

                // Below 8 px of text height all label space is removed and the graph uses the area
                // inside the margins.
                if (TextHeight < 8)
                {
                    textLabelWidth = 0;
                    TextHeight = 0;
                    textLineCompetingWidth = 0;
                    newLabelHeight = 0;
                }

                // Left reserves margin, label width, the 2 px gap and 10 px more; height loses one
                // text row per x text line, a label row on top and two margins. Example: height
                // 400, TextHeight 20, XLines 1, margin 4 gives 400 - 20 - 20 - 8 = 352.
                int newLeft = ViewMargin + textLabelWidth + textLineCompetingWidth + 10;
                int newTop = ViewMargin + newLabelHeight;
                int newWidth = (int)Bounds.Width - newLeft - ViewMargin * 2;
                int newHeight = (int)Bounds.Height - TextHeight * drawSettings.Misc.XLines - newLabelHeight - 2 * ViewMargin;
                // Turning a label mode off gives the graph the full height or width from the
                // view's edge, with no margins.
                if (drawSettings.Misc.XLabelsMode == LabelsMode.None)
                {
                    newTop = 0;
                    newHeight = (int)Bounds.Height;
                }
                if (drawSettings.Misc.YLabelsMode == LabelsMode.None)
                {
                    newLeft = 0;
                    newWidth = (int)Bounds.Width;
                }
                GraphBoundsPx = new RectangleF(newLeft, newTop, newWidth, newHeight); // in pixels

                float touchPixelDensity = Platform.Instance.PixelDensity;
                // The same rectangle in touch units, found by dividing by the pixel density again.
                GraphBoundsTouch = new RectangleF(newLeft / touchPixelDensity, newTop / touchPixelDensity, newWidth / touchPixelDensity, newHeight / touchPixelDensity);
                // in touchables, i.e. in the units you'd expect for touch coordinates

                float ratio = 100.0f / (float)new KfDimension("100px", 100f);
                // Scales pixels by 100 over the KfDimension value of "100px", converting the graph
                // size into that class's pixel unit.
                GraphWidthPx = (int)(ratio * GraphBoundsPx.Width);
                GraphHeightPx = (int)(ratio * GraphBoundsPx.Height);

                // important Geometry
                int hh = TextSize / 8;
                // box coords
                int tmpWidth;
                // The zoom box is a tenth of the graph width, at least MinZoomboxWidth and then at
                // most half the graph width, centred horizontally.
                tmpWidth = (int)(GraphBoundsPx.Width / 10);
                tmpWidth = Math.Max(tmpWidth, MinZoomboxWidth);
                tmpWidth = Math.Min(tmpWidth, (int)GraphBoundsPx.Width / 2);
                int tmpLeft = (int)(GraphBoundsPx.Left + GraphBoundsPx.Width / 2 - tmpWidth / 2f);
                // Height is 15% of the width, made odd so the box has a middle pixel row. Example:
                // width 120 gives 18, raised to 19.
                int tmpHeight = (int)(tmpWidth * 0.15f);
                if (tmpHeight % 2 == 0)
                {
                    tmpHeight++;
                }
                // Places the box two eighths of the text size below the graph top, plus half its
                // height.
                int tmpTop = (int)(GraphBoundsPx.Top + hh * 2 + tmpHeight / 2f);
                ZoomPanelRect = new RectangleF(tmpLeft, tmpTop, tmpWidth, tmpHeight);
                // The touch area adds one text size to the left, top and width, and three text
                // sizes to the height, beyond the panel.
                ZoomPanelTouchRect = new RectangleF(tmpLeft - TextSize, tmpTop - TextSize, tmpWidth + TextSize, tmpHeight + 3 * TextSize);
                ZoomPanelFactor = 0f;

                // Create zoom graphic
                float[] vectors = new float[36];
                // Eighteen points trace a square wave across the box: each step moves right one
                // eighth of the box width and then flips to the opposite level. Example: width 120
                // gives steps of 15 starting at 7.5, with x capped at 120.
                float tinyWidth = (int)(tmpWidth / 8.0f);
                float tinyLeft = -tinyWidth / 2.0f;
                float tinyTop = tmpHeight / 2 - hh;
                vectors[0] = 0;
                vectors[1] = tinyTop;
                // Each pass writes one point at the current level and one at the flipped level;
                // the final pass writes only the first point because the array ends.
                for (int i = 2; i < vectors.Length; i = i + 4)
                {
                    tinyLeft += tinyWidth;
                    vectors[i] = Math.Min(tmpWidth, tinyLeft);
                    vectors[i + 1] = tinyTop;
                    if (i + 2 >= vectors.Length) break;
                    vectors[i + 2] = Math.Min(tmpWidth, tinyLeft);
                    tinyTop = -tinyTop;
                    vectors[i + 3] = tinyTop;
                }
                // The graphic's origin is the box's left edge at its vertical middle, so the wave
                // swings evenly above and below it.
                ZoomGraphic = new TraceShape(tmpLeft, tmpTop + (tmpHeight / 2), vectors, true, 0xFFFFFFFF);
            }
        }
    }
}
