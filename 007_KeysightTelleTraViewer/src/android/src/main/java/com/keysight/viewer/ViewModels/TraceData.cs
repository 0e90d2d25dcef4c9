namespace Keysight.TelleTra.Viewer.ViewModels
{
    using Keysight.CommunicationsFabric.Protocol;
    using Keysight.TelleTra.AppLibrary;
    using System;
    using System.Globalization;

    /// <summary>
    /// Holds the arrays from the latest measurement push, the available and preset X ranges, and
    /// the auto-scale results derived from them.
    /// </summary>
    internal class TraceData
    {
        #region Fields
        // ReSharper disable InconsistentNaming

        private long mCount;
        public bool IsOverloaded;

        private ArgMap _measData;

        public Float32Array TraceYData;         // These fields are updated each push, holding reference to the arraybuffer
        public Float32Array TraceYMinData;
        public Float32Array TraceYMaxData;
        public Object TraceXData;
        private Float32Array _traceXPixData;
        private double _mXPixOffset;
        private double _mXPixScale;

        public double AutoXStart;  //updated independently of the incoming data
        public double AutoXStop;
        public float AutoMinY;
        public float AutoMaxY;

        public double XDataStart;
        public double XDataStop;

        // ReSharper restore InconsistentNaming
        #endregion

        #region Query methods
        /// <summary>
        /// Returns true if there is trace data.
        /// </summary>
        public bool HasData()
        {
            return HasXData() || HasYData();
        }

        //If this is a set of trace data with an X component, e.g. not a scalar value
        public bool HasXData()
        {
            return TraceXData != null && Count() > 0;
        }

        public bool HasYData()
        {
            return ((TraceYData != null) || (TraceYMinData != null)) && Count() > 0;
        }

        public long Count()
        {
            return mCount;
        }

        public bool IsMinMax
        {
            get
            {
                return TraceYMinData != null;
            }
        }

        public bool IsXY
        {
            get
            {
                return false;
            }
        }
        #endregion

        #region Calculation methods

        /// <summary>
        /// Updates TraceData with measurement data
        /// </summary>
        /// <param name="measurementData"></param>
        /// <param name="yOverloadSupport"></param>
        public void SetMeasurementData(ArgMap measurementData, bool yOverloadSupport)
        {
            _measData = measurementData;
            var traceY = new ArgMap(measurementData.GetArgMap("y"));
            var traceX = measurementData.GetArgMap("x");
            if (traceX != null)
            {
                traceX = new ArgMap(traceX);
            }

            // Every array is cleared so a push lacking, for example, min/max data cannot leave
            // stale arrays. IsMinMax depends on TraceYMinData being null.
            TraceYData = TraceYMinData = TraceYMaxData = null;
            TraceXData = null;
            // X data is replaced here, so the cached pixel positions are dropped.
            _traceXPixData = null;
            //if X data exists, load it
            if (traceX != null && traceX.ContainsKey("value"))
            {
                TraceXData = traceX["value"];
            }

            //load Y data in PostXData if it exists; otherwise, PostXData is in XData
            float scale = traceY.GetFloat32("scale", 1f);
            float offset = traceY.GetFloat32("offset", 0f);
            // mCount stays 0 when neither "value" nor both "valueMin" and "valueMax" are present,
            // so HasData is then false.
            mCount = 0;
            if (traceY.ContainsKey("value"))
            {
                object traceData = traceY["value"];
                TraceYData = ScalarArrayUtil.ToFloat32Array(traceData, scale, offset, yOverloadSupport);
                if (!ReferenceEquals(TraceYData, traceData))
                {
                    traceY["value"] = TraceYData;
                }
                mCount = TraceYData.Count();
            }
            else if (traceY.ContainsKey("valueMin") && traceY.ContainsKey("valueMax"))
            {
                object traceData = traceY["valueMin"];
                TraceYMinData = ScalarArrayUtil.ToFloat32Array(traceData, scale, offset, yOverloadSupport);
                if (!ReferenceEquals(TraceYMinData, traceData))
                {
                    traceY["valueMin"] = TraceYMinData;
                }
                traceData = traceY["valueMax"];
                TraceYMaxData = ScalarArrayUtil.ToFloat32Array(traceData, scale, offset, yOverloadSupport);
                if (!ReferenceEquals(TraceYMaxData, traceData))
                {
                    traceY["valueMax"] = TraceYMaxData;
                }
                // The count comes from the max array, so the min array is expected to have the
                // same length.
                mCount = TraceYMaxData.Count();
            }
            // When "overload" is absent, the previous IsOverloaded value is kept.
            IsOverloaded = traceY.GetBool("overload", IsOverloaded);

            // The X range comes from the first and last X samples, or else from start + (count -
            // 1) * delta. With start 10, delta 0.5 and 5 points, that is 10..12.
            if (TraceXData != null && mCount > 0)
            {
                XAvailMin = ScalarArrayUtil.DataAtIndex(TraceXData, 0);
                XAvailMax = ScalarArrayUtil.DataAtIndex(TraceXData, (int)(mCount - 1));
            }
            else if (traceX != null && traceX.ContainsKey("start"))
            {
                XAvailMin = traceX.GetFloat64("start");
                XAvailMax = XAvailMin + (mCount > 0 ? mCount - 1 : 0) * traceX.GetFloat64("delta");
            }
            // These are captured before the "avail|x" override. If neither branch above ran, they
            // take the previous XAvailMin/Max, which start at -5..5.
            XDataStart = XAvailMin;
            XDataStop = XAvailMax;
            var xAvail = measurementData.GetArgMap("avail|x");
            if (xAvail != null)
            {
                XAvailMin = xAvail.GetFloat64("min");
                XAvailMax = xAvail.GetFloat64("max");
            }
            var xPreset = measurementData.GetArgMap("default|x");
            if (xPreset != null)
            {
                XPresetMin = xPreset.GetFloat64("min");
                XPresetMax = xPreset.GetFloat64("max");
            } else
            {
                // Without "default|x", the preset range follows the available range.
                XPresetMin = XAvailMin;
                XPresetMax = XAvailMax;
            }
        }

        /// <summary>
        /// Updates the auto X and Y values of the TraceData using the trace's settings.
        /// </summary>
        /// <returns>If the auto parameters passed in are true, returns whether there is trace data to set the X scale. if invalid, both parameters are untouched.</returns>
        public bool ComputeAutoScale(bool autoX, bool autoY, TraceSettings settings, int yTraceCount)
        {
            if (!autoX && !autoY)
            {
                return false;
            }

            // Each of yTraceCount traces gets an equal share of the Y range.
            if (yTraceCount < 1) { yTraceCount = 1; }                                 //no divide by zero!
            bool isAutoX = false, isAutoY = false;
            AutoXStart = settings.X.Start; AutoXStop = settings.X.Start + settings.X.PerDiv * settings.X.NumDivs;
            AutoMinY = (float)settings.Y.Start; AutoMaxY = (float)(settings.Y.Start + settings.Y.PerDiv * settings.Y.NumDivs / yTraceCount);

            if (autoX)
            {
                AutoXStart = XPresetMin;
                AutoXStop = XPresetMax;
                isAutoX = true;
            }

            if (!autoY) return isAutoX;                     
            if (TraceYMinData == null && TraceYData == null) return isAutoX;                              //right now no data to make scale with. just use the last scale to find out whether there is one.
            // Min/max data takes priority over plain Y data.
            if (TraceYMinData != null && TraceYMinData.Count() > 0)     //this is the proper data. cache, and we can move on
            {
                isAutoY = true;
                isAutoX = true;
                AutoMinY = TraceYMinData.MinValue();

                if (TraceYMaxData != null && TraceYMaxData.Count() > 0)
                {
                    AutoMaxY = TraceYMaxData.MaxValue();
                }
            }
            else if (TraceYData != null && TraceYData.Count() > 0)       //no maxima and minima, but regular data
            {
                isAutoY = true;
                isAutoX = true;
                var traceData = TraceYData;
                AutoMinY = traceData.MinValue();
                AutoMaxY = traceData.MaxValue();
            }

            if (!isAutoY) { return isAutoX; }
            bool isDbm = settings.Y.Unit.ToLower(CultureInfo.InvariantCulture).StartsWith("db", StringComparison.Ordinal);
            // Per-division span with 20% headroom, multiplied by the trace count. A range of 0..10
            // over 10 divisions with one trace gives 1.2.
            double diff = 1.2 * (AutoMaxY - AutoMinY) / (settings.Y.NumDivs) * yTraceCount;
            double centerY = (AutoMaxY + AutoMinY) / 2.0;

            diff = TextUtilities.RoundUp125(diff);            //round up to nearest valid scale
            // A flat trace gives zero, so the largest magnitude is used instead. An all-zero trace
            // falls back to 0.1.
            if (diff <= 0)
            {
                diff = 1.2 * Math.Max(Math.Abs(AutoMaxY), Math.Abs(AutoMinY)) / (settings.Y.NumDivs) * yTraceCount;
                diff = TextUtilities.RoundUp125(diff);
                if (diff <= 0)
                {
                    diff = .10f;
                }
            }
            if (isDbm)                       //log scale is ALOT simpler
            {
                if (diff < 1) { diff = 1.0; }                   //minimum scale
                // The int cast truncates toward zero. A center of -47 with diff 10 becomes -40.
                centerY = diff * (int)(centerY / diff);        //round to nearest div
            }
            else
            {
                // Snaps to a multiple of half a division. A center of 3.7 with diff 2 becomes 3.
                centerY = diff * (int)(2.0 * centerY / diff) / 2;        //diff is already rounded, so we can use that child
            }
            // The final span is NumDivs * diff, centered on centerY.
            AutoMinY = (float)(centerY - diff * settings.Y.NumDivs / 2f);
            AutoMaxY = (float)(centerY + diff * settings.Y.NumDivs / 2f);

            return isAutoX;
        }

        /// <summary>
        /// Calculates the minimum distance between a point and the current graph.
        /// </summary>
        public double MinDistanceToPoint(int x, int y, double xOffset, double xScale, float yOffset, float yScale)
        {
            if (!HasData())
            {
                // int.MaxValue means "no trace to measure against".
                return int.MaxValue;
            }

            if (HasXData())
            {
                if (TraceYData != null)
                {
                    return Float32Array.MinDistanceToPoint(XPixData(xScale, xOffset), TraceYData, x, y, yOffset, yScale);
                }

                if (IsMinMax)
                {
                    return Float32Array.MinDistanceToPointMinMax(XPixData(xScale, xOffset), TraceYMinData,
                        TraceYMaxData, x, y, yOffset, yScale);
                }
            }
            else
            {
                if (TraceYData != null)
                {
                    return TraceYData.MinDistanceToPoint(x, y, xOffset, xScale, yOffset, yScale);
                }

                if (IsMinMax)
                {
                    return Float32Array.MinDistanceToPointMinMax(TraceYMinData, TraceYMaxData, x, y,
                        (float)xOffset, (float)xScale, yOffset, yScale);
                }
            }

            return int.MaxValue;
        }

        /// <summary>
        /// Calculates the pixel position of the x data based on the x offset and scale.
        /// </summary>
        /// <param name="xScale"></param>
        /// <param name="xOffset"></param>
        /// <returns></returns>
        public Float32Array XPixData(double xScale, double xOffset)
        {
            // The result is cached and reused only for an exact match on scale and offset. Callers
            // share the returned array.
            if (_traceXPixData != null && _mXPixOffset == xOffset && _mXPixScale == xScale)
            {
                return _traceXPixData;
            }
            _mXPixOffset = xOffset;
            _mXPixScale = xScale;
            _traceXPixData = ScalarArrayUtil.ToNewFloat32Array(TraceXData, xScale, xOffset);
            return _traceXPixData;
        }


        /// <summary>
        /// The trace's X sample spacing?
        /// </summary>
        public double XDelta
        {
            get
            {
                // Fewer than two points divides by 1. With 0..100 over 11 points the spacing is
                // 10, and 20 when complex.
                double ret = (XDataStop - XDataStart) / (mCount > 1 ? mCount - 1 : 1);
                if (Complex)
                {
                    ret *= 2.0;
                }
                return ret;
            }
        }

        public bool Complex
        {
            get
            {
                // This needs SetMeasurementData to have run first. See Initialized.
                return _measData.GetBool("y|isComplex", false);
            }
        }

        public bool Initialized
        {
            get
            {
                return _measData != null;
            }
        }
        #endregion

        /// <summary>
        /// Used as the X ranges until a measurement supplies its own.
        /// </summary>
        public double XAvailMin = -5;
        public double XAvailMax = 5;
        public double XPresetMin = -5;
        public double XPresetMax = 5;
    }
}
