/*
 * Sits between a viewer and the handler that served the view before it, and changes how densely
 * vector data is sampled for that viewer. An incoming view event is merged into this object's
 * dictionary and turned into a padded x range with a point spacing, stored under
 * value|viewScale|xPadded, then passed to the previous handler. An outgoing message is built by
 * the previous handler; its y value is then compressed against this dictionary and the config
 * options. Change times, change and read events, and the data parameter all come from the previous
 * handler.
 */
using System;
using System.Collections.Generic;
using Keysight.CommunicationsFabric.Protocol;
using System.Linq;

namespace Keysight.TelleTra.AppLibrary
{
    class ViewCompressor<T> : ViewParameter
        where T : IComparable, IConvertible
    {
        private VectorViewportCompression<T> parent;
        private Parameter _previousViewHandler;
        private ArgMap config;

        private double resFactor;
        private double widthFactor;


        /// <summary>
        /// The constructor uses these keys as the list of element types it accepts; any other
        /// TypeCode makes it throw.
        /// </summary>
        public static Dictionary<TypeCode, object> minValuesOfType = new Dictionary<TypeCode, object> {
            {TypeCode.Byte,    Byte.MinValue},
            {TypeCode.Decimal, Decimal.MinValue},
            {TypeCode.Double,  Double.MinValue},
            {TypeCode.Int16,   Int16.MinValue},
            {TypeCode.Int32,   Int32.MinValue},
            {TypeCode.Int64,   Int64.MinValue},
            {TypeCode.SByte,   SByte.MinValue},
            {TypeCode.Single,  Single.MinValue},
            {TypeCode.UInt16,  UInt16.MinValue},
            {TypeCode.UInt32,  UInt32.MinValue},
            {TypeCode.UInt64,  UInt64.MinValue}
        };

        public static Dictionary<TypeCode, object> maxValuesOfType = new Dictionary<TypeCode, object> {
            {TypeCode.Byte,    Byte.MaxValue},
            {TypeCode.Decimal, Decimal.MaxValue},
            {TypeCode.Double,  Double.MaxValue},
            {TypeCode.Int16,   Int16.MaxValue},
            {TypeCode.Int32,   Int32.MaxValue},
            {TypeCode.Int64,   Int64.MaxValue},
            {TypeCode.SByte,   SByte.MaxValue},
            {TypeCode.Single,  Single.MaxValue},
            {TypeCode.UInt16,  UInt16.MaxValue},
            {TypeCode.UInt32,  UInt32.MaxValue},
            {TypeCode.UInt64,  UInt64.MaxValue}
        };

        /// <summary>
        /// Takes resFactor and widthFactor from the parent's config, and holds on to that config so
        /// it can pass it to CompressToView when sending.
        /// </summary>
        public ViewCompressor(VectorViewportCompression<T> parent, MPlugin plugin, string mViewerId, Parameter previousViewHandler) : 
            base(parent, plugin, mViewerId)
        {
            this.parent = parent;
            _previousViewHandler = previousViewHandler;
            config = parent.config;

            TypeCode typeCode = Type.GetTypeCode(typeof(T));
            if (!minValuesOfType.ContainsKey(typeCode)) {
                throw new InvalidCastException("Unsupported type for NumericVectorParameter");
            }

            // Defaults apply when a key is absent: 1 means no extra resolution, and 2 means the
            // range is widened to twice the view's width.
            resFactor = config.GetFloat64("resFactor", 1);
            widthFactor = config.GetFloat64("widthFactor", 2);
        }

        /// <summary>
        /// Change time is read from and written to the previous handler, so ViewParameter's own
        /// viewer timestamp logic is not used here.
        /// </summary>
        public override long LastChangeTimeTicks
        {
            get 
            {
                return _previousViewHandler.LastChangeTimeTicks;
            }
            set 
            {
                _previousViewHandler.LastChangeTimeTicks = value;
            }
        }

        internal override Parameter GetDataParameter()
        {
            return _previousViewHandler.GetDataParameter();
        }

        internal override Parameter CreateForView(MPlugin plugin, string viewerId)
        {
            throw new NotSupportedException();
        }

        internal override void RaiseParameterChanged()
        {
            _previousViewHandler.RaiseParameterChanged();
        }


        internal override void RaiseReadMeasurement()
        {
            _previousViewHandler.RaiseReadMeasurement();
        }

        /// <summary>
        /// A missing or invalid view does not throw; BadViewDetected substitutes a fallback range,
        /// and the message is still forwarded.
        /// </summary>
        internal override bool setFromWire(ArgMap aaVal)
        {
            lock (this)
            {
                CurrentDictionary.DeepAdd(aaVal);
                ArgMap viewScale = (ArgMap)ArgMap.GetByPath("value|viewScale|view", CurrentDictionary);
                ArgMap dtView1 = (ArgMap)ArgMap.GetByPath("value|viewScale|x", CurrentDictionary);

                if (viewScale == null || dtView1 == null) {
                    return BadViewDetected();
                }

                int numPts = viewScale.GetInt("x");
                double xMin = dtView1.GetFloat64("min");
                double xMax = dtView1.GetFloat64("max");

                if (numPts <= 0) {
                    return BadViewDetected();
                }

                // Example: a 400-point view with resFactor 1 and widthFactor 2 asks for 800
                // points; a 3-point view is first raised to 10, giving 20.
                if (numPts < 10) {
                    numPts = 10;
                }
                numPts = (int)((numPts * resFactor * widthFactor) + 0.5);

                // Widens the range by half the extra width on each side. For x 0..100 with
                // widthFactor 2 the offset is 50, so the padded range is -50..150 and deltaX is
                // 200/799.
                double offset = (xMax - xMin) * (widthFactor - 1) / 2.0;

                // A negative offset comes from widthFactor below 1 or from xMax below xMin.
                if (offset < 0) {
                    return BadViewDetected();
                }

                xMin -= offset;
                xMax += offset;

                // If the factors bring numPts down to 1, this divides by zero; the resulting
                // infinity or NaN is caught by the check below.
                double deltaX = (xMax - xMin) / (numPts - 1);

                // Handle edge cases from GUI or broken view events
                if (deltaX <= 0 || Double.IsNaN(deltaX) || Double.IsInfinity(deltaX) || Double.IsNaN(xMin) || 
                    Double.IsInfinity(xMin) || Double.IsNaN(xMax) || Double.IsInfinity(xMax)) {
                    return BadViewDetected();                    
                }

                ArgMap.SetByPath("value|viewScale|xPadded|delta", CurrentDictionary, deltaX);
                ArgMap.SetByPath("value|viewScale|xPadded|min", CurrentDictionary, xMin);
                ArgMap.SetByPath("value|viewScale|xPadded|max", CurrentDictionary, xMax);
            }

            // The previous handler gets the whole merged dictionary, padded values included, and
            // decides whether the change counts.
            return _previousViewHandler.setFromWire(CurrentDictionary);
        }

        /// <summary>
        /// Fallback range, built from the vector's available start, end and delta, with 0..1 and a
        /// step of 0.01 where a value is missing. The range must be at least 1 wide, and the step
        /// is capped at 1% of it. For example, start 5 and end 5 become 5..6 with a step of 0.01.
        /// </summary>
        private bool BadViewDetected()
        {
            double xMin = 0;
            double xMax = 1;
            double deltaX = .01;

            Nullable<double> availableXStart = parent._numericVectorParameter.AvailableXStart;
            Nullable<double> availableXEnd = parent._numericVectorParameter.AvailableXEnd;
            Nullable<double> availableXDelta = parent._numericVectorParameter.AvailableXDelta;

            if (availableXStart.HasValue) {
                xMin = availableXStart.Value;
            }
            if (availableXEnd.HasValue) {
                xMax = availableXEnd.Value;
            }
            if (availableXDelta.HasValue) {
                deltaX = availableXDelta.Value;
            }

            if (xMin >= xMax) {
                xMax = xMin + 1;
            }
            if ((xMax - xMin) * .01 < deltaX)
            {
                deltaX = (xMax - xMin) * .01;
            }

            CurrentDictionary.Put("value|viewScale|xPadded|delta", deltaX);
            CurrentDictionary.Put("value|viewScale|xPadded|min", xMin);
            CurrentDictionary.Put("value|viewScale|xPadded|max", xMax);

            return _previousViewHandler.setFromWire(CurrentDictionary);
        }

        internal override ArgMap ToWire()
        {
            ArgMap ret = _previousViewHandler.ToWire();

            if (ret["value|viewScale"] != null) {
                ArgMap.SetByPath("value|viewScale", ret, null); // Application can't serialize viewScale variable to Endpoint but metadata is fine.
            }

            lock (this)
            {
                // This cast throws if the value is not a VectorValue. CompressToView receives this
                // dictionary as its view scale and the config as its compression options, and its
                // result replaces the value.
                VectorValue maybeYValue = (VectorValue)ret.Get("value|y|value");
                if (maybeYValue != null) 
                {
                    maybeYValue = maybeYValue.CompressToView(CurrentDictionary, config);
                    ret.Put("value|y|value", maybeYValue);
                }
            }

            return ret;
        }
    }
}
