/*
 * Models one trace marker whose attributes arrive by name and feed drawing and touch handling. The
 * static constructor binds each attribute name to a setter, and OnSetAttributes handles the nested
 * "value" map itself. Setters that change geometry recompute derived state through callbacks: dash
 * and gap counts come from the line style, and the icon shape comes from the icon name. When a
 * batch completes, NeedsRedraw is raised if a property changed. IsSelectable then reports squared
 * pixel distance so callers can pick the nearest marker.
 */
using System;
using System.Drawing;
using System.Globalization;
using Keysight.CommunicationsFabric.Protocol;
using Keysight.TelleTra.AppLibrary;

namespace Keysight.TelleTra.Viewer.ViewModels
{
/// Encapsulates a single marker - includes placement, text to be displayed, visibility, etc.
    class KfTraceMarkerModel : KfModel
    {
        /// <summary>
        /// Pixel length of one dash or gap unit, resolved once from a 6dp dimension in the static
        /// constructor and shared by every marker.
        /// </summary>
        static int PxPerDash;

        public float TextSize { get; set; }

        /// <summary>
        /// This is the minimum text width taking into account marker width, spacing, etc.
        /// </summary>
        public float MinTextWidth { get { return  8 * TextSize/2;}}

        public bool ShouldHighlight { get; set; }

        /// <summary>
        /// Cleared when the received value is SCPI-undefined, which makes ForceDisabled true so the
        /// marker is treated as disabled.
        /// </summary>
        bool _valueSet;
        public bool TextColorAuto { get; set; } = true;
        string _text;
        string _iconString;
        string _kind;
        bool _showValue;
        bool _showText;
        bool _showMarker;
        bool _canMove;
        int _traceNumber;
        string _lineStyle;
        double _value;
        string _units;
        /// <summary>
        /// Counts of '.', '_' and ' ' characters in _lineStyle, filled by CalculateLineGaps and
        /// scaled by PxPerDash in DashWidth and GapWidth.
        /// </summary>
        float _dotsWidth;
        float _dashWidth;
        float _gapWidth;
        uint _textColor;
        uint _color;
        public float YPix { get; set; }
        public float XPix { get; set; }

        public event EventHandler NeedsRedraw;

        static KfTraceMarkerModel()
        {
            PxPerDash = (int)new KfDimension(@"6dp", 6);

            // Each binding maps an attribute name to a setter that converts the raw value and
            // routes it through SetProperty with that name, so the batch can later detect changes.
            BindAttribute<KfTraceMarkerModel>(@"color", (m, val) => m.SetProperty(ref m._color, GuiHelpers.GetColor(m.GuiResources, CFConvert.ToString(val), m._color), @"color"));
            // An explicit text colour turns off automatic text colouring before the colour is
            // stored.
            BindAttribute<KfTraceMarkerModel>(@"textColor", (m, val) => { m.TextColorAuto = false; m.SetProperty(ref m._textColor, GuiHelpers.GetColor(m.GuiResources, CFConvert.ToString(val), m._textColor), @"textColor"); });
            BindAttribute<KfTraceMarkerModel>(@"text", (m, val) => m.SetProperty(ref m._text, CFConvert.ToString(val), @"text"));
            // Lower-cased so IsXLine and IsYLine can compare exactly against "xline" and "yline".
            BindAttribute<KfTraceMarkerModel>(@"kind", (m, val) => m.SetProperty(ref m._kind, CFConvert.ToString(val).ToLowerInvariant(), @"kind"));
            BindAttribute<KfTraceMarkerModel>(@"icon", (m, val) => m.SetProperty(ref m._iconString, CFConvert.ToString(val), @"icon", m.UpdateIconShape));
            BindAttribute<KfTraceMarkerModel>(@"lineStyle", (m, val) =>
            {
                var str = CFConvert.ToString(val);
                // Hyphens become underscores so CalculateLineGaps counts them as dashes; for
                // example "-- ." becomes "__ .", giving two dashes, one gap and one dot.
                str = str.Replace(@"-", @"_");
                m.SetProperty(ref m._lineStyle, str, @"lineStyle", m.CalculateLineGaps);
            });
            BindAttribute<KfTraceMarkerModel>(@"showValue", (m, val) => m.SetProperty(ref m._showValue, CFConvert.ToBool(val), @"showValue"));
            BindAttribute<KfTraceMarkerModel>(@"showText", (m, val) => m.SetProperty(ref m._showText, CFConvert.ToBool(val), @"showText"));
            BindAttribute<KfTraceMarkerModel>(@"showMarker", (m, val) => m.SetProperty(ref m._showMarker, CFConvert.ToBool(val), @"showMarker"));
            BindAttribute<KfTraceMarkerModel>(@"canMove", (m, val) => m.SetProperty(ref m._canMove, CFConvert.ToBool(val), @"canMove"));
            BindAttribute<KfTraceMarkerModel>(@"traceNumber", (m, val) => m.SetProperty(ref m._traceNumber, CFConvert.ToInt(val), @"traceNumber"));
        }

        /// <summary>
        /// A marker stays disabled until a defined value has been received, and whenever it is
        /// hidden.
        /// </summary>
        protected override bool ForceDisabled { get { return !_valueSet || !IsVisible; } }

        public uint TextColor { get { return _textColor; } set { _textColor = value; } }
        public uint Color { get { return _color; } }
        /// <summary>
        /// Formats the value as a metric string with the units appended directly; units default to
        /// empty.
        /// </summary>
        public string MarkerString { get { return string.Format(CultureInfo.InvariantCulture, @"{0}{1}", TextUtilities.toMetricString(Value), Units); } }
        public string Text { get { return _text; } }
        public int TraceNumber { get { return _traceNumber; } }
        /// <summary>
        /// For example, the default style "_" gives _dashWidth 1, so DashWidth equals PxPerDash.
        /// </summary>
        public float DashWidth { get { return PxPerDash * _dashWidth; } }
        public float GapWidth { get { return PxPerDash * _gapWidth; } }
        public bool IsXLine { get { return @"xline".Equals(_kind); } }
        public bool IsYLine { get { return @"yline".Equals(_kind); } }
        public bool ShowMarker { get { return _showMarker; } }
        public bool ShowValue { get { return _showValue; } }
        public bool ShowText { get { return _showText; } }
        public string LineStyle { get { return _lineStyle; } }
        public double Value { get { return _value; } }
        public string Units { get { return _units; } }

        public bool CanMove { get { return _canMove; } }

        public TraceShape IconShape { get; private set; }

        public KfTraceMarkerModel(KfTraceMarkerModel marker)
        {
            // Copies every field from the given marker through Set.
            Set(marker);
        }

        public KfTraceMarkerModel()
        {
            _units = @"";
            _showMarker = true;
            _text = @"T";
            _kind = @"yline";
            _lineStyle = @"_";

            _color = 0xFFFF0000u;
            // Derives the dash, gap and dot counts from the default style so DashWidth is nonzero
            // before any attribute arrives.
            CalculateLineGaps();
        }

        /// <summary>
        /// Sets this marker from another marker.
        /// </summary>
        /// <param name="marker">The marker.</param>
        public void Set(KfTraceMarkerModel marker)
        {
            // Fields are copied directly, including the derived dash, gap and dot counts, so
            // CalculateLineGaps does not need to run again.
            _valueSet = marker._valueSet;
            _text = marker._text;
            _iconString = marker._iconString;
            _kind = marker._kind;
            _showValue = marker._showValue;
            _showText = marker._showText;
            _showMarker = marker._showMarker;
            _canMove = marker._canMove;
            _traceNumber = marker._traceNumber;
            _lineStyle = marker._lineStyle;
            _value = marker._value;
            _units = marker._units;
            _dotsWidth = marker._dotsWidth;
            _dashWidth = marker._dashWidth;
            _gapWidth = marker._gapWidth;
            _textColor = marker._textColor;
            TextColorAuto = marker.TextColorAuto;
            _color = marker._color;
            // These go through the XPos and YPos setters, which forward a changed value to
            // DatumHandler.
            XPos = marker.XPos;
            YPos = marker.YPos;
            IconShape = marker.IconShape;
        }

        /// <summary>
        /// Updates from the given attributes.
        /// </summary>
        /// <param name="attributes">The attributes.</param>
        protected override void OnSetAttributes(ArgMap attributes)
        {
            base.OnSetAttributes(attributes);

            if (attributes.ContainsKey(@"value"))
            {
                // The current Value serves as the fallback if the attribute cannot be read as a
                // float64.
                var v = attributes.GetFloat64(@"value", Value);
                SetProperty(ref _value, v, @"value");

                _valueSet = !TextUtilities.IsScpiUndefined(Value);

                // Units travel inside a nested map under the same "value" key; when that map or
                // its "units" entry is absent, the units are left unchanged.
                var m = attributes.GetArgMap(@"value");
                if (m != null && m.ContainsKey(@"units"))
                {
                    SetProperty(ref _units, m.GetString(@"units", Units), @"units");
                }
            }
        }

        protected override void OnSetAttributesCompleted()
        {
            base.OnSetAttributesCompleted();
            // Checked once after the whole batch, so one redraw request follows a set of attribute
            // changes rather than one per attribute.
            if (IsPropertyChanged(null))
            {
                Helpers.SafeInvoke(NeedsRedraw, this);
            }
        }

        public virtual void AddIcon(float[] shape)
        {
            // The icon takes the marker colour current at this moment, placed at offset 0,0.
            IconShape = new TraceShape(0, 0, shape, false, _color);
        }

        /// <summary>
        /// Updates the icon shape.
        /// </summary>
        void UpdateIconShape()
        {
            // Names are matched case-insensitively; an unrecognised name leaves IconShape as it
            // was.
            if (@"triangle".Equals(_iconString, StringComparison.OrdinalIgnoreCase))
            {
                AddIcon(TraceDrawConfig.TriangleShape);
            }
            else if (@"ground".Equals(_iconString, StringComparison.OrdinalIgnoreCase))
            {
                AddIcon(TraceDrawConfig.GroundShape);
            }
            else if (@"trigger".Equals(_iconString, StringComparison.OrdinalIgnoreCase))
            {
                AddIcon(TraceDrawConfig.TriggerShape);
            }
        }

        /// <summary>
        /// Based on _lineStyle, counts the dots, dashes and gaps into _dotsWidth, _dashWidth, and _gapWidth
        /// </summary>
        void CalculateLineGaps()
        {
            // All three counts are reset first, so characters outside '.', '_' and ' ' contribute
            // nothing.
            _dotsWidth = _dashWidth = _gapWidth = 0;
            foreach (var c in _lineStyle)
            {
                if (c == '.')
                    ++_dotsWidth;
                else if (c == '_')
                    ++_dashWidth;
                else if (c == ' ')
                    ++_gapWidth;
            }
        }

        /// <summary>
        ///  Indicates whether a given marker can be selected
        /// </summary>
        /// <param name="trace">The trace.</param>
        /// <param name="x">The x.</param>
        /// <param name="y">The y.</param>
        /// <returns></returns>
        public int IsSelectable(KfTraceModel trace, float x, float y)
        {
            // int.MaxValue is the "not selectable" result, larger than any real distance, so a
            // minimum-picking caller skips this marker.
            if (!IsEnabled || !ShowMarker)
                return int.MaxValue;

            int minSquare = int.MaxValue;
            // The passed trace is replaced by the one matching this marker's trace number; without
            // a match the marker is not selectable.
            trace = trace.GetTraceForTraceNumber(TraceNumber);
            if (trace == null)
                return minSquare;

            var bounds = trace.Resources.TraceSize.GraphBoundsPx;
            // The touch must lie inside the graph bounds, and the marker line's own pixel position
            // must also fall inside them.
            if (bounds.Contains(x, y))
            {
                if (IsYLine)
                {
                    // we want to return the distance squared from the marker in question

                    var y2 = trace.YPixForValue(Value);
                    if (bounds.Contains(x, y2))
                    {
                        // we want to return the distance squared from the marker in question
                        var dist = (int)Math.Abs(y - y2);
                        dist *= dist;
                        if (dist < minSquare)
                            minSquare = dist;
                    }
                }
                else if (IsXLine)
                {
                    // Vertical markers are measured horizontally: the x pixel of Value is compared
                    // with the touch x, using the touch y for the bounds check.
                    var x2 = trace.XPixForValue(Value);
                    if (bounds.Contains(x2, y))
                    {
                        var dist = (int)Math.Abs(x - x2);
                        dist *= dist;
                        if (dist < minSquare)
                            minSquare = dist;
                    }
                }
            }

            return minSquare;
        }

        /// <summary>
        /// Allows the user to pick which marker to move if two are stacked
        /// </summary>
        /// <param name="traceNum">The trace number.</param>
        public virtual bool IsEnabledForTraceNumber(int traceNum)
        {
            // Both the trace number must match and the marker must be enabled.
            return TraceNumber == traceNum && IsEnabled;
        }

        public virtual double XPos
        {
            // XPos and YPos read and write the same _value, so the orientation comes from _kind
            // rather than from which property is used.
            get { return _value; }
            
            set
            {
                // Only a changed value is written to _value and forwarded to DatumHandler.
                if (value != _value)
                {
                    _value = value;
                    DatumHandler.SetValue(@"value", _value);
                }

            }
        }

        public virtual double YPos
        {
            get { return _value; }

            set
            {
                if (value != _value)
                {
                    _value = value;
                    DatumHandler.SetValue(@"value", _value);
                }

            }
        }


    public override string ToString()
        {
            // With the defaults this yields "T:yline t=0 v=0".
            return string.Format(CultureInfo.InvariantCulture, @"{0}:{1} t={2} v={3}", _text, _kind, TraceNumber, Value);
        }
    }
}
