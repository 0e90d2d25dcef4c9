/*
 * Renders one trace graph through an ITraceDrawer. DrawBackground fills the plot area and draws
 * grid lines and axis labels. DrawTrace draws symbols, then the clipped border and trace.
 * DrawMarkers adds marker lines, and DrawOverlay draws annotation boxes. Trace samples from
 * TraceDrawConfig are mapped to pixels in reusable float buffers, handed to the drawer as line or
 * triangle strips, and any off-scale samples are reported back to the data arrays as overload
 * flags. Text is drawn through DrawText, which keeps a bounded texture cache for every caller.
 * Clip and translate changes sit inside Save/Restore pairs, and color and width are set before the
 * drawing that needs them.
 */
namespace Keysight.TelleTra.Viewer.ViewModels
{
    using Keysight.TelleTra.AppLibrary;
    using System;
    using System.Collections.Generic;
    using System.Drawing;

    internal class TraceCanvas
    {
        /// <summary>
        /// Every drawing call goes to _drawer; the class itself holds no pixels, only the text
        /// texture cache and the vertex buffers.
        /// </summary>
        private readonly ITraceDrawer _drawer;

        public TraceCanvas(ITraceDrawer drawer)
        {
            _drawer = drawer;
        }

        /// <summary>
        /// I gave these funny values to make it easier to search for. No particular meaning.
        /// </summary>
        public const float ScpiMax = 9.899999E+37f;
        public const float ScpiMin = -9.899999E+37f;

        /// <summary>
        /// When the cache holds this many entries, DrawText discards all of them at once rather
        /// than evicting single entries, so the 51st distinct key deletes all 50 textures and
        /// starts over.
        /// </summary>
        private const int MaxTextures = 50;

        /// <summary>
        /// Maps text, colors and size to drawer textures so repeated labels are not rendered again;
        /// entries are added only in DrawText.
        /// </summary>
        private readonly Dictionary<KfTextKey, KfTextValue> _textures = new Dictionary<KfTextKey, KfTextValue>();

        /// <summary>
        /// Main function to draw the trace.
        /// </summary>
        public void DrawTrace(TraceDrawConfig config)
        {
            var traceData = config.TraceData;
            var graphBounds = config.GraphBounds;

            // Symbols are drawn only when there is data, and before Save/Clip, so they are not cut
            // off at the graph bounds.
            if (traceData.HasData())
            {
                _drawer.SetColor(config.TraceColor);
                // A highlighted trace uses twice DefaultLineWidth. The same choice is made again
                // after the border, which is drawn at default width.
                _drawer.SetLineWidth(config.ShouldHighlight ? TraceDrawConfig.DefaultLineWidth * 2 : TraceDrawConfig.DefaultLineWidth);
                var symbols = config.SymbolList;
                foreach (var shape in symbols)
                {
                    DrawShape(shape);
                }
            }

            // Save comes before Clip so that the clip to graphBounds ends at the matching Restore.
            _drawer.Save();
            _drawer.SetLineWidth(TraceDrawConfig.DefaultLineWidth);
            _drawer.Clip(graphBounds);

            _drawer.SetColor(config.GridBorderColor);
            // The border is drawn before the trace so trace lines sit on top of it.
            _drawer.DrawRect(graphBounds);

            _drawer.SetColor(config.TraceColor);
            _drawer.SetLineWidth(config.ShouldHighlight ? TraceDrawConfig.DefaultLineWidth * 2 : TraceDrawConfig.DefaultLineWidth);
            DrawTraceGraph(config);

            // Resets the width so the next drawing starts at the default width.
            _drawer.SetLineWidth(TraceDrawConfig.DefaultLineWidth);
            _drawer.Restore();
        }

        /// <summary>
        /// Reusable vertex buffers. _triVerts holds four floats per drawn sample, and _verts holds
        /// the min/max outline or the plain polyline. Each buffer grows when a larger range is
        /// needed and is never shrunk.
        /// </summary>
        private float[] _triVerts = new float[800];
        private float[] _verts = new float[802];
        /// <summary>
        /// Actually draws the points onto the graph.
        /// </summary>
        private void DrawTraceGraph(TraceDrawConfig config)
        {
            float xScale = (float)config.XScale;
            float xOffset = (float)config.XOffset;
            float yScale = config.YScale;
            float yOffset = config.YOffset;

            int xStartBin = config.XStartBin;
            int xStopBin = config.XStopBin;
            int xSkipBin = config.XSkipBin;
            var traceData = config.TraceData;
            bool minOver = false, minUnder = false;
            bool maxOver = false, maxUnder = false;
            // Overloaded samples are pinned one full graph height above the top or below the
            // bottom, so their lines run out of the clipped area instead of lying on the border.
            // With Top 100 and Height 300, graphTop is -200.
            var graphTop = config.GraphBounds.Top - config.GraphBounds.Height;
            var graphBottom = config.GraphBounds.Bottom + config.GraphBounds.Height;

            // Draw a trace
            // Draw lines between points. The data is actually duplicated since if both lines were beginning at the same point,
            // they would not be able to switch colors. This way that problem is solved by expanding the array.
            float[] traceXPixData = null;
            if (traceData.HasXData())
            {
                // XPixData caches its result by scale and offset, so it is recomputed only when
                // the X mapping changes.
                var xPixData = traceData.XPixData(xScale, xOffset);
                traceXPixData = xPixData.Data();
            }

            // An inverted bin range draws nothing and leaves the overload flags as they were.
            if (xStopBin < xStartBin)
            {
                return;
            }

            if (traceData.IsMinMax)
            {
                // Handle the min/max data
                var traceMin = traceData.TraceYMinData.Data();
                var traceMax = traceData.TraceYMaxData.Data();

                // Four floats (x, yMin, x, yMax) per visited sample. For example, bins 0..4 with
                // skip 2 visit 0, 2 and 4, giving 3 samples and trilen 12.
                var trilen = ((xStopBin - xStartBin) / xSkipBin + 1) * 4;
                if (trilen > _triVerts.Length)
                {
                    _triVerts = new float[trilen];
                }
                // The outline needs two extra floats to repeat the first vertex and close the
                // shape.
                var len = trilen + 2;
                if (len > _verts.Length)
                {
                    _verts = new float[len];
                }

                var i = 0;
                for (int ind = xStartBin; ind <= xStopBin; ind += xSkipBin)
                {
                    var x = traceData.HasXData() ? traceXPixData[ind] : xOffset + ind * xScale;
                    var yMin = ScaleYData(traceMin[ind], yScale, yOffset, graphTop, graphBottom, ref minOver, ref minUnder);
                    var yMax = ScaleYData(traceMax[ind], yScale, yOffset, graphTop, graphBottom, ref maxOver, ref maxUnder);
                    _triVerts[i] = x;
                    _triVerts[i + 1] = yMin;
                    _triVerts[i + 2] = x;
                    _triVerts[i + 3] = yMax;

                    // Min points fill _verts from the front and max points fill it from the back.
                    // The line strip therefore walks along the minima, returns along the maxima
                    // and forms a closed envelope. With trilen 12, the sample at i=0 writes its
                    // min at 0,1 and its max at 10,11.
                    _verts[i / 2] = x;
                    _verts[i / 2 + 1] = yMin;

                    _verts[trilen - i / 2 - 2] = x;
                    _verts[trilen - i / 2 - 1] = yMax;

                    i += 4;
                }
                _verts[trilen] = _verts[0];
                _verts[trilen + 1] = _verts[1];

                // The triangle strip fills the band between min and max, and the line strip
                // outlines it.
                _drawer.DrawTriangleStrip(_triVerts, 0, trilen);
                _drawer.DrawLineStrip(_verts, 0, trilen + 2);

                // Each array gets its own flags: the min flags come only from min values and the
                // max flags only from max values.
                traceData.TraceYMinData.SetOverloadStatus(minUnder, minOver);
                traceData.TraceYMaxData.SetOverloadStatus(maxUnder, maxOver);
            }
            else if (traceData.HasYData())         // Handle the normal case not min/max
            {
                var traceYData = traceData.TraceYData.Data();
                // Two floats (x, y) per visited sample. For example, bins 10..19 with skip 3 visit
                // 10, 13, 16 and 19, giving len 8.
                var len = (xStopBin - xStartBin) / xSkipBin + 1;
                len *= 2;
                if (len > _verts.Length)
                {
                    _verts = new float[len];
                }

                var i = 0;
                for (int ind = xStartBin; ind <= xStopBin; ind += xSkipBin)
                {
                    // Without X data, x is linear in the bin index: xOffset + ind * xScale.
                    var x = traceData.HasXData() ? traceXPixData[ind] : xOffset + ind * xScale;
                    var y = ScaleYData(traceYData[ind], yScale, yOffset, graphTop, graphBottom, ref minOver, ref minUnder);
                    _verts[i] = x;
                    _verts[i + 1] = y;
                    i += 2;
                }

                _drawer.DrawLineStrip(_verts, 0, len);
                traceData.TraceYData.SetOverloadStatus(minUnder, minOver);
            }
        }

        /// <summary>
        /// Maps a value to pixel y as offset + scale * y. A value at or beyond the ScpiMax or
        /// ScpiMin sentinel sets the matching flag and returns the off-graph top or bottom. Flags
        /// are only ever set to true here, so the caller's flags collect any overload across its
        /// loop. NaN maps to offset, the pixel for value 0, and sets no flag.
        /// </summary>
        private float ScaleYData(float y, float scale, float offset, float top, float bottom, ref bool plusOverload, ref bool minusOverload)
        {
            if (y >= ScpiMax)
            {
                plusOverload = true;
                return top;
            }

            if (y <= ScpiMin)
            {
                minusOverload = true;
                return bottom;
            }

            if (float.IsNaN(y))
            {
                return offset;
            }

            return offset + scale * y;
        }


        /// <summary>
        /// Called when background or grid needs to be drawn. i.e. New trace or grid resized.
        /// </summary>
        public void DrawBackground(GridDrawConfig config)
        {
            // A null config draws nothing, not even the background fill.
            if (config == null)
            {
                return;
            }

            RectangleF graphBounds = config.GraphBounds;

            _drawer.SetLineWidth(TraceDrawConfig.DefaultLineWidth);
            _drawer.SetColor(config.TraceBackgroundColor);
            // The background is filled first so the grid lines and labels drawn after it remain
            // visible.
            _drawer.FillRect(graphBounds);

            // X annotations outside the horizontal bounds are skipped entirely. The Y annotations
            // below are drawn without a range check.
            foreach (AnnotationPoint annotationPoint in config.XGridAnnotation)
            {
                if (annotationPoint.XPos < graphBounds.Left
                    || annotationPoint.XPos > graphBounds.Right)
                {
                    continue;
                }

                // A label needs both DoLabel and a positive config TextSize, yet each label is
                // drawn at its own TextSize.
                if (annotationPoint.DoLabel && config.TextSize > 0)
                {
                    this.DrawText(annotationPoint.Label, annotationPoint.TextColor,
                        annotationPoint.TextBackgroundColor, (int)annotationPoint.TextSize,
                        annotationPoint.XPos, annotationPoint.YPos, annotationPoint.Alignment);
                    this._drawer.SetColor((config.GridBorderColor));
                    // Each labelled X position gets a short tick rising from the bottom edge, one
                    // eightieth of the graph height; a 400-pixel graph gives a 5-pixel tick.
                    this._drawer.MoveTo(annotationPoint.XPos, graphBounds.Bottom);
                    this._drawer.LineTo(annotationPoint.XPos, graphBounds.Bottom - graphBounds.Height / 80f);
                }

                if (annotationPoint.DoLine)
                {
                    _drawer.SetColor((config.GridColor));
                    _drawer.MoveTo(annotationPoint.XPos, graphBounds.Top);
                    _drawer.LineTo(annotationPoint.XPos, graphBounds.Bottom);
                }
            }

            foreach (AnnotationPoint annotationPoint in config.YGridAnnotation)
            {
                if (annotationPoint.DoLabel && config.TextSize > 0)
                {
                    this.DrawText(annotationPoint.Label, annotationPoint.TextColor,
                        annotationPoint.TextBackgroundColor, (int)annotationPoint.TextSize,
                        annotationPoint.XPos, annotationPoint.YPos, annotationPoint.Alignment);
                }

                if (!annotationPoint.DoLine)
                {
                    continue;
                }

                _drawer.SetColor(config.GridColor);
                _drawer.MoveTo(graphBounds.Left, annotationPoint.YPos);
                _drawer.LineTo(graphBounds.Right, annotationPoint.YPos);
            }

            // The border is drawn last so grid lines cannot overwrite it.
            _drawer.SetColor(config.GridBorderColor);
            _drawer.DrawRect(graphBounds);
        }

        /// <summary>
        /// Code for drawing KfTraceMarkers on the graph.
        /// Created by overlay of grid.
        /// </summary>
        private void DrawMarker(RectangleF graphBounds, KfTraceMarkerModel marker )
        {
            // The value box of a Y-line marker is centred one tenth of the graph width in from the
            // left edge.
            var gap = graphBounds.Width / 10.0f;
            int markerTextSize = (int)marker.TextSize;
            var dashConfig = new float[] { marker.DashWidth, marker.GapWidth };     // make it into an array for convenient passing
            // Dashes need both a positive dash length and a positive gap length; otherwise a solid
            // line is drawn.
            var doDashes = dashConfig[0] > 0 && dashConfig[1] > 0; // aka if dashes are not 0, then the dashes exist     
            _drawer.SetLineWidth(TraceDrawConfig.DefaultLineWidth);
            _drawer.SetColor(marker.Color);
            if (marker.IsYLine)      // Type: Ref Val - Applies to both marker types
            {
                var y = marker.YPix;

                //make sure the marker does not go over the border of the graph into meast and similar.
                if (y <= graphBounds.Top)
                {
                    // The marker y is kept 1 pixel inside the top and bottom edges, so the line
                    // never lands on or past the border.
                    y = graphBounds.Top + 1;
                }
                if (y >= graphBounds.Bottom)
                {
                    y = graphBounds.Bottom - 1;
                }
                // Integer padding around the value text; a text size of 18 gives 4.
                var padding = markerTextSize / 4;

                if (marker.ShowMarker)      // show the line
                {
                    if (doDashes)                  // Part one: draw dashed lines if conditions are met
                    {
                       this.DrawDashedLine(graphBounds.Left, y, graphBounds.Right, y, dashConfig);
                    }
                    else                        // Part one(2): draw normal lines
                    {
                        _drawer.MoveTo(graphBounds.Left, y);
                        _drawer.LineTo(graphBounds.Right, y);
                    }

                    if (marker.ShowValue)      // show the value on the line
                    {
                        string text = marker.MarkerString;

                        SizeF sz = Platform.Instance.MeasureText(text, markerTextSize);
                        float textH = sz.Height;
                        // The width is rounded up to a whole pixel, so 37.2 becomes 38. It is then
                        // raised to MinTextWidth if it is narrower.
                        float textW = (int)(sz.Width + 0.999f);

                        if (textW < marker.MinTextWidth)
                        {
                            textW = marker.MinTextWidth;
                        }
                        // Example: with Left 0, Width 500, textW 40 and padding 4, rectLeft is 50
                        // - 20 - 4 = 26. The box spans 26..74, and the text centre lands at 26 +
                        // 20 + 4 = 50.
                        int rectLeft = (int)(graphBounds.Left + gap - textW / 2 - padding);
                        float rectTop = (int)y - textH / 2 - padding;
                        _drawer.SetColor(0xFF000000);     // Black Background
                        _drawer.FillRect(new RectangleF(rectLeft, rectTop, textW + 2 * padding, textH + 2 * padding));
                        _drawer.SetColor(marker.Color);
                        _drawer.DrawRect(new RectangleF(rectLeft, rectTop, textW + 2 * padding, textH + 2 * padding));
                        // A background of 0 makes DrawText add no inset, so the text stays centred
                        // in the box.
                        this.DrawText(text, marker.TextColor, 0, markerTextSize, rectLeft + textW / 2 + padding, y, TextAlignment.Center);
                    }
                }

                // draw icon and text on side if needed
                int iconWidth = 0;
                if (marker.IconShape != null)      // If there is an icon, draw that as well.
                {
                    var shape = marker.IconShape;
                    // The marker's IconShape is moved in place on every draw, to the left edge at
                    // the marker's clamped y.
                    shape.X = (int)graphBounds.Left;
                    shape.Y = (int)y;
                    _drawer.SetLineWidth(TraceDrawConfig.DefaultLineWidth);
                    DrawShape(shape);
                    iconWidth = (int)shape.Bounds.Width;
                }
                if (marker.ShowText)            // Draw all of the left hand text
                {
                    // Side text is right-aligned 2 pixels left of the icon, or of the graph edge
                    // when there is no icon.
                    DrawText(marker.Text, marker.TextColor, 0, markerTextSize,
                        graphBounds.Left - iconWidth - 2, y, TextAlignment.BottomRight);
                }
                return;
            }
            else if (marker.IsXLine)
            {
                // X-line markers draw only the vertical line. The value box, icon and side text
                // belong to Y-line markers alone.
                var x = marker.XPix;

                //Make sure the line does not go over the border of the graph.
                if (x <= graphBounds.Left)
                {
                    x = graphBounds.Left + 1;
                }
                if(x >= graphBounds.Right)
                {
                    x = graphBounds.Right - 1;
                }
                
                if (marker.ShowMarker)      // show the line
                {
                    if (doDashes)                  // Part one: draw dashed lines if conditions are met
                    {
                        this.DrawDashedLine(x, graphBounds.Top, x, graphBounds.Bottom, dashConfig);
                    }
                    else                        // Part one(2): draw normal lines
                    {
                        _drawer.MoveTo(x, graphBounds.Top);
                        _drawer.LineTo(x, graphBounds.Bottom);
                    }
                }
            }
        }

        public void DrawOverlay(IList<AnnotationPoint> points)
        {
            if (points == null)
            {
                return;
            }

            // Points are painted in list order, each as its rect (filled or outlined) in
            // TextBackgroundColor, then its shape, then its label, so later points cover earlier
            // ones.
            foreach (AnnotationPoint p in points)
            {
                _drawer.SetColor(p.TextBackgroundColor);
                if (p.DoFillRect)
                {
                    _drawer.FillRect(p.Rect);
                }
                else
                {
                    _drawer.DrawRect(p.Rect);
                }
                if(p.Shape != null)
                {
                    DrawShape(p.Shape);
                }
                if (p.DoLabel && p.Label != null && p.TextSize > 0)
                {
                    this.DrawText(p.Label, p.TextColor, p.TextBackgroundColor, (int)p.TextSize, p.XPos, p.YPos, p.Alignment);
                }
            }
        }

        /// <summary>
        /// Moves the origin to the start point and rotates so the line lies on the x axis;
        /// dashConfig then alternates dash and gap lengths, each clamped at the line length. With
        /// length 25, dash 4 and gap 2, the dashes cover 0-4, 6-10, 12-16, 18-22 and 24-25.
        /// </summary>
        private void DrawDashedLine(float x1, float y1, float x2, float y2, float[] dashConfig)
        {
            float dx = x2 - x1;
            float dy = y2 - y1;
            float dLength = (float)Math.Sqrt(dx * dx + dy * dy);
            float dAngle = (float)Math.Atan2(dy, dx);
            _drawer.Save();
            _drawer.Translate(x1, y1);
            _drawer.MoveTo(0, 0);
            _drawer.Rotate(dAngle);
            var currentPosition = 0f;
            var index = 0;
            while (currentPosition < dLength)
            {
                // Each pass takes one dash and one gap, so dashConfig must have an even length.
                // The index wraps back to 0 at the end.
                currentPosition = Math.Min(dLength, currentPosition + dashConfig[index++]);
                _drawer.LineTo(currentPosition, 0);
                currentPosition = Math.Min(dLength, currentPosition + dashConfig[index++]);
                _drawer.MoveTo(currentPosition, 0);
                if (index >= dashConfig.Length)
                {
                    index = 0;
                }
            }
            _drawer.Restore();
        }

        /// <summary>
        /// LineData is relative to shape.X and shape.Y. A polyline joins consecutive (x, y) pairs;
        /// otherwise each group of four floats is an independent segment. Save/Restore scopes the
        /// translate.
        /// </summary>
        private void DrawShape(TraceShape shape)
        {
            _drawer.Save();
            _drawer.SetColor(shape.Color);
            _drawer.Translate(shape.X, shape.Y);
            if(shape.IsPolyLine)
            {
                _drawer.MoveTo(shape.LineData[0], shape.LineData[1]);
                for (int index = 2; index < shape.LineData.Length; index += 2)
                {
                    _drawer.LineTo(shape.LineData[index], shape.LineData[index + 1]);
                }
            }
            else
            {
                for (int index = 0; index < shape.LineData.Length; index += 4)
                {
                    _drawer.MoveTo(shape.LineData[index], shape.LineData[index + 1]);
                    _drawer.LineTo(shape.LineData[index + 2], shape.LineData[index + 3]);
                }
            }
            _drawer.Restore();
        }

        /// <summary>
        /// Draws the basic line base. Other functions must be used to modify the line further.
        /// </summary>
        internal void DrawLine(float x1, float y1, float x2, float y2, float lineWidth, uint lineColor)
        {
            _drawer.SetLineWidth(lineWidth);
            _drawer.SetColor(lineColor);
            _drawer.MoveTo(x1, y1);
            _drawer.LineTo(x2, y2);
        }

        /// <summary>
        /// Draws a standard triangle strip.
        /// </summary>
        internal void DrawTriangleStrip(float[] vertices)
        {
            _drawer.DrawTriangleStrip(vertices, 0, vertices.Length);
        }

        /// <summary>
        /// Deal with making or re-making text in the dictionary. Draws it on the surface.
        /// </summary>
        internal void DrawText(string text, uint textColor, uint bgColor, int textSize, float x, float y, TextAlignment alignment)
        {
            // Null or empty text draws nothing and adds no cache entry.
            if (string.IsNullOrEmpty(text))
            {
                return;
            }

            var key = new KfTextKey(text, textColor, bgColor, textSize);
            KfTextValue texture;
            if (!_textures.TryGetValue(key, out texture))
            {
                // At MaxTextures entries, every cached texture is deleted through the drawer and
                // the cache is emptied before the new texture is added, so the count never exceeds
                // MaxTextures.
                if (_textures.Count == MaxTextures)
                {
                    foreach (var pair in _textures)
                    {
                        _drawer.DeleteTexture(pair.Value);
                    }
                    _textures.Clear();
                }
                texture = _drawer.CreateTexture(key);
                _textures[key] = texture;
            }

            var w = texture.ExactSize.Width;
            var h = texture.ExactSize.Height;

            // With a background color, the text is inset from the anchor by one eighth of its
            // height on the aligned side; a 16-pixel-high texture moves 2 pixels. Centred axes
            // ignore the inset.
            var xOfs = (bgColor == 0) ? 0 : h / 8;

            // x, y is the anchor point, and the alignment decides which edge or centre of the
            // texture sits on it. After the shifts, x and y are the texture's left and top edges.
            if (TextAlignmentHelpers.IsLeft(alignment))
            {
                x += xOfs;
            }
            else if (TextAlignmentHelpers.IsHCenter(alignment))
            {
                x -= w / 2;
            }
            else if (TextAlignmentHelpers.IsRight(alignment))
            {
                x -= w + xOfs;
            }

            if (TextAlignmentHelpers.IsTop(alignment))
            {
                y += xOfs;
            }
            else if (TextAlignmentHelpers.IsVCenter(alignment))
            {
                y -= h / 2;
            }
            else if (TextAlignmentHelpers.IsBottom(alignment))
            {
                y -= h + xOfs;
            }

            _drawer.RenderTexture(key, texture, x, y);
        }

        public void ClearTextures()
        {
            // Only forgets the cached entries; the next DrawText for any key asks the drawer for a
            // new texture.
            _textures.Clear();
        }

        ///<summary>
        /// Publically facing drawing function for use with TraceSettings.
        ///</summary>
        public void DrawMarkers(TraceDrawConfig drawConfig)
        {
            // Markers are drawn in list order, so later markers overlap earlier ones.
            foreach (var marker in drawConfig.Markers)
            {
                DrawMarker(drawConfig.GraphBounds, marker);
            }
        }
    }
}
