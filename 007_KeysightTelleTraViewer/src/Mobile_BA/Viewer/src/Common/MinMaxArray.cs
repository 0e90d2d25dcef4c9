/*
 * Wraps a float array, caches its minimum and maximum on first request, and measures how close a
 * point lies to the samples once they are mapped to integer pixel coordinates. Each
 * MinDistanceToPoint variant builds segments from the samples using a caller-supplied offset and
 * scale. It passes each segment to DistToSegmentSquared and keeps the smallest result. The MinMax
 * variants use one vertical bar per index, spanning two arrays, instead of joining neighbours.
 * Results are squared distances, and Int32.MaxValue means no segment was measured.
 */
using System;

namespace Keysight.TelleTra.Viewer
{
    internal class Float32Array
    {
        /// <summary>
        /// The array is held by reference, not copied, so changes made to it after the min/max is
        /// cached go unseen until mMinMaxSet is cleared.
        /// </summary>
        float[] mRawData;

        internal float mMin;
        internal float mMax;
        internal bool mMinMaxSet;

        internal Float32Array(float[] data)
        {
            mRawData = data;
        }

        /// <summary>
        /// Only values strictly between -9.9e37 and 9.9e37 count. If none do, including for an
        /// empty array, both limits become 0 rather than staying infinite.
        /// </summary>
        void ComputeMinMax()
        {
            mMax = Single.NegativeInfinity;
            mMin = Single.PositiveInfinity;

            for (int i = 0; i < mRawData.Length; i++)
            {
                float d = mRawData[i];

                if (d > -9.9e+37f && d < 9.9e+37f)
                {
                    if (d < mMin)
                        mMin = d;

                    if (d > mMax)
                        mMax = d;
                }
            }

            if (mMin == Single.PositiveInfinity)
                mMin = mMax = 0;

            mMinMaxSet = true;
        }

        public float MaxValue()
        {
            if (!mMinMaxSet)
                ComputeMinMax();

            return mMax;
        }

        public float MinValue()
        {
            if (!mMinMaxSet)
                ComputeMinMax();

            return mMin;
        }

        public int Count()
        {
            return mRawData.Length;
        }

        public float[] Data()
        {
            return mRawData;
        }

        //
        // No error checking done
        // Caller needs to determine end points
        // Caller needs to determine scale factors, etc.
        //

        internal static long Sqr(long x) { return x * x; }
        internal static long Dist2(long vx, long vy, long wx, long wy) { return Sqr(vx - wx) + Sqr(vy - wy); }
        /// <summary>
        /// t is the unnormalised dot product, so comparing it with l2 tells whether the projection
        /// falls before v, past w, or between them. Example: v=(0,0), w=(10,0), p=(4,3) gives
        /// l2=100, t=40, foot (4,0) and result 9. p=(12,3) gives t=120&gt;100, so the distance to
        /// w, 4+9=13, is returned.
        /// </summary>
        internal static long DistToSegmentSquared(long px, long py, long vx, long vy, long wx, long wy)
        {
            long l2 = Dist2(vx, vy, wx, wy);
            if (l2 == 0) return Dist2(px, py, vx, vy);
            long t = ((px - vx) * (wx - vx) + (py - vy) * (wy - vy));
            if (t < 0) return Dist2(px, py, vx, vy);
            if (t > l2) return Dist2(px, py, wx, wy);
            // Integer division truncates the foot point, so the result can differ slightly from
            // the exact distance.
            return Dist2(px, py, vx + t * (wx - vx) / l2, vy + t * (wy - vy) / l2);
        }

        /// <summary>
        /// Sample i maps to x = xOffset + i*xScale and y = yOffset + value*yScale, each truncated
        /// to int. With fewer than two samples no segment forms, and Int32.MaxValue is returned.
        /// </summary>
        public double MinDistanceToPoint(int x, int y, double xOffset, double xScale, float yOffset, float yScale)
        {
            double minDist = Int32.MaxValue;
            long lastX = 0, lastY = 0;
            long currentX = 0, currentY = 0;

            for (int i = 0; i < mRawData.Length; i++)
            {
                currentX = (int)(xOffset + (i * xScale));
                currentY = (int)(yOffset + (mRawData[i] * yScale));
                if (i != 0)
                {
                    double dist = DistToSegmentSquared(x, y, lastX, lastY, currentX, currentY);
                    if (dist < minDist)
                        minDist = dist;
                }
                lastX = currentX;
                lastY = currentY;
            }
            return minDist;
        }

        /// <summary>
        /// X pixels come straight from xData, which must hold at least as many values as yData.
        /// </summary>
        public static double MinDistanceToPoint(Float32Array xData, Float32Array yData, int x, int y, float yOffset, float yScale)
        {
            double minDist = Int32.MaxValue;
            long lastX = 0, lastY = 0;
            long currentX = 0, currentY = 0;

            for (int i = 0; i < yData.mRawData.Length; i++)
            {
                currentX = (int)(xData.mRawData[i]);
                currentY = (int)(yOffset + (yData.mRawData[i] * yScale));
                if (i != 0)
                {
                    double dist = DistToSegmentSquared(x, y, lastX, lastY, currentX, currentY);
                    if (dist < minDist)
                        minDist = dist;
                }
                lastX = currentX;
                lastY = currentY;
            }
            return minDist;
        }

        /// <summary>
        /// Each index is measured on its own as a vertical segment from min to max, so a single
        /// sample still counts. maxData must be at least as long as minData.
        /// </summary>
        public static double MinDistanceToPointMinMax(Float32Array minData, Float32Array maxData, int x, int y, float xOffset, float xScale, float yOffset, float yScale)
        {
            double minDist = Int32.MaxValue;
            long currentX = 0, currentY = 0; // Current lower data point
            long currentHighY = 0; // Current upper data point
            for (int i = 0; i < minData.mRawData.Length; i++)
            {
                currentX = (int)(xOffset + (i * xScale));
                currentY = (int)(yOffset + (minData.mRawData[i] * yScale));
                currentHighY = (int)(yOffset + (maxData.mRawData[i] * yScale));

                // Calculate distance, check if smaller
                double dist = DistToSegmentSquared(x, y, currentX, currentY, currentX, currentHighY);  // Vertical line
                if (dist < minDist)
                    minDist = dist;
            }
            return minDist;
        }

        /// <summary>
        /// X pixels are read from xPixData, which, like maxData, must be at least as long as
        /// minData.
        /// </summary>
        public static double MinDistanceToPointMinMax(Float32Array xPixData, Float32Array minData, Float32Array maxData, int x, int y, float yOffset, float yScale)
        {
            double minDist = Int32.MaxValue;
            long currentX = 0, currentY = 0; // Current lower data point
            long currentHighY = 0; // Current upper data point

            for (int i = 0; i < minData.mRawData.Length; i++)
            {
                currentX = (int)(xPixData.mRawData[i]);
                currentY = (int)(yOffset + (minData.mRawData[i] * yScale));
                currentHighY = (int)(yOffset + (maxData.mRawData[i] * yScale));

                // Calculate distance, check if smaller
                double dist = DistToSegmentSquared(x, y, currentX, currentY, currentX, currentHighY);  // Vertical line
                if (dist < minDist)
                    minDist = dist;
            }
            return minDist;
        }

        public bool IsPlusOverload { get; private set; }

        public bool IsMinusOverload { get; private set; }

        public void SetOverloadStatus(bool minusOverload, bool plusOverload)
        {
            IsMinusOverload = minusOverload;
            IsPlusOverload = plusOverload;
        }
    }
}
