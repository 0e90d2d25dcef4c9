using Keysight.CommunicationsFabric.Protocol;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Keysight.TelleTra.AppLibrary
{
    /// <summary>
    /// A uniformly sampled vector. Sample i sits at x = XStart + i * XDelta, so only the Y values
    /// are stored.
    /// </summary>
    [CLSCompliant(false)]
    public class VectorYValue<TOfX, TOfY> : VectorValue
        where TOfX : IComparable, IConvertible
        where TOfY : IComparable, IConvertible
    {
        /// <summary>
        /// Sentinels used when scanning samples. For any TOfY other than double or float they keep
        /// default(TOfY), which is zero for the numeric types.
        /// </summary>
        TOfY ytNan, ytPosInf, ytNegInf, ytPosOvld, ytNegOvld;        

        public TOfX XStart { get; set;  }
        public TOfX XDelta { get; set; }
        public String XUnits { get; set; }

        public TOfY[] YVector { get; set; }
        public String YUnits { get; set; }

        internal double minYVal = double.NaN;
        internal double maxYVal = double.NaN;
         
        public VectorYValue() : base()
        {
            // If TOfY is double or float, copy IEEE-defined special values
            if (ytNan is double) { // Must test for double
                // The overload markers use the same float literals in both branches and are
                // converted to TOfY here.
                ytNan =    (TOfY)Convert.ChangeType(double.NaN, typeof(TOfY), CultureInfo.InvariantCulture);
                ytPosInf = (TOfY)Convert.ChangeType(double.PositiveInfinity, typeof(TOfY), CultureInfo.InvariantCulture);
                ytNegInf = (TOfY)Convert.ChangeType(double.NegativeInfinity, typeof(TOfY), CultureInfo.InvariantCulture);
                ytPosOvld = (TOfY)Convert.ChangeType(9.899999E+37f, typeof(TOfY), CultureInfo.InvariantCulture);
                ytNegOvld = (TOfY)Convert.ChangeType(-9.899999E+37f, typeof(TOfY), CultureInfo.InvariantCulture);
            } else if (ytNan is float) { // Must test normal float
                ytNan =    (TOfY)Convert.ChangeType(float.NaN, typeof(TOfY), CultureInfo.InvariantCulture);
                ytPosInf = (TOfY)Convert.ChangeType(float.PositiveInfinity, typeof(TOfY), CultureInfo.InvariantCulture);
                ytNegInf = (TOfY)Convert.ChangeType(float.NegativeInfinity, typeof(TOfY), CultureInfo.InvariantCulture);
                ytPosOvld = (TOfY)Convert.ChangeType(9.899999E+37f, typeof(TOfY), CultureInfo.InvariantCulture);
                ytNegOvld = (TOfY)Convert.ChangeType(-9.899999E+37f, typeof(TOfY), CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Copies the axis, units, range and metadata but not the Y data, so the caller can attach
        /// a Y array of a different element type ZT.
        /// </summary>
        internal VectorYValue<TOfX, ZT> clone<ZT>()
            where ZT : IComparable, IConvertible
            {
            VectorYValue<TOfX, ZT> vvRet = new VectorYValue<TOfX, ZT>();
            vvRet.XStart = XStart;
            vvRet.XDelta = XDelta;
            vvRet.XUnits = XUnits;
            vvRet.YUnits = YUnits; // Specifically, don't copy YVector.
            vvRet.minYVal = minYVal;
            vvRet.maxYVal = maxYVal;
            vvRet.wireMetadataMap.DeepAdd(this.wireMetadataMap);
            return vvRet;

        }
        /// <summary>
        /// The pair and scale keys are removed first so a reused wire map cannot keep them from an
        /// earlier publish. Scale and offset come back only if this value's own metadata carries
        /// them.
        /// </summary>
        internal override void AddToWire(ArgMap wire)
        {
            wire.Remove("value|y|valueMin");
            wire.Remove("value|y|valueMax");
            wire.Remove("value|y|scale");
            wire.Remove("value|y|offset");

            wire.DeepAdd(wireMetadataMap);
            wire.Put("value|x|start", XStart);
            wire.Put("value|x|delta", XDelta);

            // End is one delta past the last sample. Example: start 0, delta 0.5, 4 samples gives
            // end 2.0 while the last sample is at 1.5. With no Y data, end equals start.
            double x = Convert.ToDouble(XStart, System.Globalization.CultureInfo.InvariantCulture);
            if (YVector != null) {
                x = Convert.ToDouble(XStart, System.Globalization.CultureInfo.InvariantCulture)
                    + Convert.ToDouble(XDelta, System.Globalization.CultureInfo.InvariantCulture) * YVector.Length;
            }
            // This Put runs after the metadata merge, so it replaces any value|x|end carried in
            // the metadata.
            wire.Put("value|x|end", x);

            wire.Put("value|x|units", XUnits);

            wire.Put("value|y|value", YVector);
            wire.Put("value|y|min", minYVal);
            wire.Put("value|y|max", maxYVal);
            wire.Put("value|y|units", YUnits);
        }

        /// <summary>
        /// Returns this unchanged when there is no Y data or when ComputeViewCompression gives
        /// null.
        /// </summary>
        internal override VectorValue CompressToView(ArgMap viewScale, ArgMap compressOpts)
        {
            if (YVector == null) {
                return this;
            }

            double xs = Convert.ToDouble(XStart, System.Globalization.CultureInfo.InvariantCulture);
            double de = Convert.ToDouble(XDelta, System.Globalization.CultureInfo.InvariantCulture);
            int N = YVector.Length;

            VectorUtilities.ViewCompressInfo vci = VectorUtilities.ComputeViewCompression(xs, de, N,
                viewScale, compressOpts);
            if (vci == null) {
                return this;
            }

            VectorValue ret;

            if (vci.doCompress) {
                if ("minmax".Equals(vci.compressType)) {
                    ret = minMaxCompress(xs, de, vci);
                } else {
                    ret = decimateCompress(xs, de, vci);
                }
            } else {
                // Without compression, copy the input indices that cover the view. Example: xs 0,
                // de 1, view 2.5 to 7.2 gives stPt 2 and nPt 8. Only nPt is clamped, to the last
                // index.
                int stPt = (int)Math.Floor((vci.outMinX-xs)/de);
                int nPt  = (int)Math.Ceiling((vci.outMaxX-xs)/de);
                if (nPt >= N) {
                    nPt = N-1;
                }
                ret = copyRange(xs, de, stPt, nPt);
            }
            // Records the original extent. Max is the last sample, not one past it: N 4, de 0.5
            // gives max xs + 1.5.
            ret.wireMetadataMap.Put("value|orig|x|min", xs);
            ret.wireMetadataMap.Put("value|orig|x|max", xs + (N-1) * de);
            return ret;
        }

        /// <summary>
        /// Rescales Y into sbyte or short. This needs real min/max values, so NaN bounds or any
        /// other target type return this unchanged.
        /// </summary>
        internal override VectorValue CompressToSize<ResultT>()
        {
            // ResultT is the datatype into which we want to convert our vector.
            // Must convert it at the SCPI level by scaling it.
            if (YVector == null || double.IsNaN(minYVal) || double.IsNaN(maxYVal)) {
                return this;
            }
            bool is8bit = (typeof(ResultT) == typeof(sbyte) || typeof(ResultT) == typeof(SByte)) ;
            bool is16bit = typeof(ResultT) == typeof(short) || typeof(ResultT) == typeof(Int16);
            if (!is8bit && !is16bit) {
                return this; // We only care about 8-bit and 16-bit signed types.
            }

            // Compute the scale-factor ("scale" in Wirespace documentation) 
            //   Add it to the vector representation
            //   Scale the Y values
            // Compute the offset-factor ("offset" in Wirespace documentation).
            //   Add it to the vector representation.
            double satFactor = 0;
            // Offset is the midpoint of the range, and scale spreads the range over 252 or 65532
            // steps. Example: min -1, max 3 gives offset 1 and an 8-bit scale of 4/252, about
            // 0.0159.
            double newOffset = (maxYVal+minYVal)/2;
            if (is8bit) {
                satFactor = (maxYVal-minYVal)/252;
            } else {
                satFactor = (maxYVal-minYVal)/65532;
            }
            if (maxYVal == minYVal) {  // This edge case has one constant value.
                satFactor = 1;  // Avoid divide by zero in client
                newOffset = minYVal;
            }

            VectorValue ret = this;
            if (is8bit) {
                VectorYValue<TOfX, sbyte> csb = clone<sbyte>();
                csb.YVector = VectorUtilities.convertToSByte(YVector, satFactor, newOffset);
                ret = csb;
            } else if (is16bit) {
                VectorYValue<TOfX, short> csh = clone<short>();
                csh.YVector = VectorUtilities.convertToShort(YVector, satFactor, newOffset);
                ret = csh;
            }
            // Written into the clone's metadata, from which AddToWire emits them after clearing
            // the old keys.
            ret.wireMetadataMap.Put("value|y|scale", satFactor);
            ret.wireMetadataMap.Put("value|y|offset", newOffset); 

            return ret;
        }

        /// <summary>
        /// Copies indices strtPt through endPt inclusive, and both must lie inside YVector. Min and
        /// max start at the opposite overload markers so any in-range sample replaces them. If
        /// every copied sample is an overload or NaN, they stay at the markers.
        /// </summary>
        private VectorValue copyRange(double strtX, double deltaX, int strtPt, int endPt)
        {
            TOfY[] tmp1 = YVector;
            TOfY yMinVal = ytPosOvld;  // Function Max val
            TOfY yMaxVal = ytNegOvld;  // Function Min val
            
            TOfY[] tmp2 = new TOfY[endPt-strtPt+1];
            TOfY y;
            for (int x=strtPt; x<=endPt; x+=1) {
                y = tmp1[x];
                tmp2[x-strtPt] = y;
                // Under CompareTo, NaN sorts below every number, so a NaN sample fails the second
                // test and is skipped.
                if (y.CompareTo(ytPosOvld)<0 && y.CompareTo(ytNegOvld)>0) { // Is not an overload
                    if (yMinVal.CompareTo(y) > 0) {
                        yMinVal = y;
                    }
                    if (yMaxVal.CompareTo(y) < 0) {
                        yMaxVal = y;
                    }
                }
            }
            VectorYValue<TOfX, TOfY> retVal = clone<TOfY>();
            retVal.YVector = tmp2;
            retVal.minYVal = Convert.ToDouble(yMinVal, System.Globalization.CultureInfo.InvariantCulture);
            retVal.maxYVal = Convert.ToDouble(yMaxVal, System.Globalization.CultureInfo.InvariantCulture);
            // XStart moves to the first copied sample. The step is unchanged.
            retVal.XStart = (TOfX)Convert.ChangeType(strtX + strtPt * deltaX, typeof(TOfX), CultureInfo.InvariantCulture);
            retVal.XDelta = (TOfX)Convert.ChangeType( deltaX, typeof(TOfX), CultureInfo.InvariantCulture);
            retVal.wireMetadataMap.Put("value|x|end", strtX+endPt*deltaX);
            return retVal;
        }

        /// <summary>
        /// Each output point covers one outDelta-wide interval centred at outMinX + k * outDelta
        /// and holds the min and max of the samples inside it.
        /// </summary>
        internal VectorValue minMaxCompress(double startX, double deltaX, VectorUtilities.ViewCompressInfo viewCompressInfo)
        {
            TOfY[] samples = YVector;
            double outDeltaX = viewCompressInfo.outDelta;
            double outMinX = viewCompressInfo.outMinX;
            double outMaxX = viewCompressInfo.outMaxX;
            int numOut = viewCompressInfo.outLen;

            double halfIntervalSize = outDeltaX / 2.0;
            // Intervals are centred on the output X values, so the first one starts half a step
            // below outMinX.
            double intervalLowerEdgeX = outMinX - halfIntervalSize;

            TOfY[] outMin = new TOfY[numOut];
            TOfY[] outMax = new TOfY[numOut];

            // We want to scan through inpt array, and output one min/max pair per interval:
            // (len-1) = (outMaxX - (outMinX-outDeltaX/2)) / outDeltaX

            // Setup iteration/interval counters
            int nextOutPtIdx = (int)Math.Ceiling((intervalLowerEdgeX - startX) / deltaX); // Lower bound, input point index.
            // Clamped to 0 when the view starts before the data.
            if (nextOutPtIdx < 0) {
                nextOutPtIdx = 0;
            }
            int outIdx = 0;
            // edgeIdx is the fractional input index of the current interval's upper edge, and its
            // floor is the last input index in that interval. Example: startX 0, deltaX 1, outMinX
            // 10, outDelta 4 gives lower edge 8 and first input 8. The first edge is 12, so the
            // first interval is 8 through 12 and the next is 13 through 16.
            double edgeIdx = (outIdx + 1) * outDeltaX + intervalLowerEdgeX - startX;
            edgeIdx = edgeIdx / deltaX;
            double edgeIdxDelta = outDeltaX / deltaX;
            int nextEdgeIdx = (int)Math.Floor(edgeIdx); // Upper bound, input point index.

            // Setup initial values
            TOfY ptFnMinVal = ytPosOvld;
            // Overall range over all outputs, with overloads kept out.
            TOfY ptFnMaxVal = ytNegOvld;
            // Per-interval bounds start at the infinities. If both are still infinite when the
            // interval closes, no sample fell into it.
            TOfY ptYMin = ytPosInf;
            TOfY ptYMax = ytNegInf;
            TOfY ptY = samples[nextOutPtIdx];

            int inputLim = samples.Length;
            // The extra pass at inIdx == inputLim only closes the last interval. Padding always
            // brings outIdx up to numOut, so the loop breaks before samples[inputLim] is read.
            for (int inIdx = nextOutPtIdx; inIdx <= inputLim; inIdx += 1) {
                // Shall we move to next interval?
                if ((inIdx > nextEdgeIdx) || (inIdx == inputLim)) { 
                    // Interesting special case: If no samples fall into this interval
                    // we will get IEEE definitions that won't be right.  Hence the following:
                    if (ytPosInf.CompareTo(ptYMin)==0 && ytNegInf.CompareTo(ptYMax)==0) {
                        ptYMin = ytNan; // Empty intervals are NaN 
                        ptYMax = ytNan;
                    }

                    outMin[outIdx] = ptYMin;
                    outMax[outIdx] = ptYMax;
                    outIdx += 1; // Point to next point in output vector
                    
                    if (inIdx == inputLim) { // Pad output trace with NaNs
                        while (outIdx < numOut) {
                            outMin[outIdx] = ytNan;
                            outMax[outIdx++] = ytNan;
                        }
                    }
                    if (outIdx == numOut) { // We've filled the output array into the interval we're tracking.
                        break;
                    }

                    // The following computations would be cleaner in the the middle of the loop
                    // but we'd be calculating these more than once.
                    edgeIdx = edgeIdx + edgeIdxDelta; // Compute the index of input vector position where the interval ends for outIdx element
                    nextEdgeIdx = (int)Math.Floor(edgeIdx); // Compute the associated index as an integer, for comparisons in the loop

                    // The sample that crossed the edge opens the new interval. Its bounds are
                    // reset and it is folded in by the tests below.
                    ptY = samples[inIdx];
                    ptYMin = ytPosInf; // Function Max val
                    ptYMax = ytNegInf; // Function Min val

                    // so now, we have an empty interval.
                } else { // This sample falls in this interval: see if it's a function Min and Max
                    ptY = samples[inIdx];
                }

                // NaN points do not participate
                // Positive overload points do not participate.
                if (ytNan.CompareTo(ptY)!=0) { // Is not NaN
                    // For double and float, NaN.CompareTo(NaN) is 0, which is how the outer test
                    // detects NaN. Overloads stay out of the overall range but still enter the
                    // interval min/max below.
                    if (ytPosOvld.CompareTo(ptY) > 0 && ytNegOvld.CompareTo(ptY) < 0) { // Is not an overload
                        if (ptFnMinVal.CompareTo(ptY) > 0) {
                            ptFnMinVal = ptY;
                        }
                        if (ptFnMaxVal.CompareTo(ptY) < 0) {
                            ptFnMaxVal = ptY;
                        }
                    }
                    if (ptYMin.CompareTo(ptY) > 0) {
                            ptYMin = ptY;
                        }
                        if (ptYMax.CompareTo(ptY) < 0) {
                        ptYMax = ptY;
                    }
                }
            }

            // The result holds min/max pairs. XStart is the first interval centre and the end is
            // the last one.
            VectorMinMaxYValue<TOfX,TOfY> retVal = new VectorMinMaxYValue<TOfX,TOfY>();
            retVal.wireMetadataMap.DeepAdd(wireMetadataMap);
            retVal.MinYVector = outMin;
            retVal.MaxYVector = outMax;
            retVal.minYVal = Convert.ToDouble(ptFnMinVal, CultureInfo.InvariantCulture);
            retVal.maxYVal = Convert.ToDouble(ptFnMaxVal, CultureInfo.InvariantCulture);
            retVal.XStart = (TOfX)Convert.ChangeType(outMinX, typeof(TOfX), CultureInfo.InvariantCulture);
            retVal.XDelta = (TOfX)Convert.ChangeType(outDeltaX, typeof(TOfX), CultureInfo.InvariantCulture);
            retVal.XUnits = XUnits;
            retVal.YUnits = YUnits;
            retVal.wireMetadataMap.Put("value|x|end", outMaxX);

            return retVal;
        }

        /// <summary>
        /// Each output point takes the input sample nearest its X. Math.Round rounds midpoints to
        /// even. Example: startX 0, deltaX 0.5, outMinX 1, outDelta 0.75 picks indices 2, 4, 5 and
        /// 6.
        /// </summary>
        internal VectorValue decimateCompress(double startX, double deltaX, VectorUtilities.ViewCompressInfo viewCompressInfo)
        {
            TOfY[] samples = YVector;
            double outDeltaX = viewCompressInfo.outDelta;
            double outMinX = viewCompressInfo.outMinX;
            double outMaxX = viewCompressInfo.outMaxX;
            int numOut = viewCompressInfo.outLen;

            TOfY[] outPts = new TOfY[numOut];

            // We want to decimate the input array, and output samples into the output array

            // Setup iteration/interval counters
            int inIdx1 = 0;
            inIdx1 = (int)Math.Round((outMinX - startX) / deltaX); // Starting point, input point index.
            int outIdx = 0;

            // Setup initial values
            TOfY ptFnMinVal = ytPosOvld;
            TOfY ptFnMaxVal = ytNegOvld;
            TOfY ptY = samples[inIdx1];

            // The loop is bounded by outIdx, so exactly numOut samples are produced.
            for (int inIdx = 0; outIdx < numOut; inIdx += 1) {
                inIdx1 = (int)Math.Round((outMinX + outIdx * outDeltaX - startX) / deltaX);
                // An output X beyond the data repeats the final sample.
                if (inIdx1 >= samples.Length) {
                    inIdx1 = samples.Length - 1;
                }
                ptY = samples[inIdx1]; 
                outPts[outIdx] = ptY;

                // NaN points do not participate
                // Positive overload points do not participate.
                if (ytNan.CompareTo(ptY)!=0 && ytPosOvld.CompareTo(ptY) > 0 && ytNegOvld.CompareTo(ptY) < 0) { // Is not an overload
                    if (ptFnMinVal.CompareTo(ptY) > 0) {
                        ptFnMinVal = ptY;
                    }
                    if (ptFnMaxVal.CompareTo(ptY) < 0) {
                        ptFnMaxVal = ptY;
                    }
                }
                outIdx += 1; // Point to next point in output vector
            }

            // The clone keeps the metadata. XStart and end become the first and last output X.
            VectorYValue<TOfX,TOfY> retVal = clone<TOfY>();
            retVal.YVector = outPts;
            retVal.minYVal = Convert.ToDouble(ptFnMinVal, CultureInfo.InvariantCulture);
            retVal.maxYVal = Convert.ToDouble(ptFnMaxVal, CultureInfo.InvariantCulture);
            retVal.XStart = (TOfX)Convert.ChangeType(outMinX, typeof(TOfX), CultureInfo.InvariantCulture);
            retVal.XDelta = (TOfX)Convert.ChangeType(outDeltaX, typeof(TOfX), CultureInfo.InvariantCulture);
            retVal.wireMetadataMap.Put("value|x|end", outMaxX);
            return retVal;
        }
    }
}
