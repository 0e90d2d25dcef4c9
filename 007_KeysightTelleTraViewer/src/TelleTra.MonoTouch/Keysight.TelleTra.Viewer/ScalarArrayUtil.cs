/*
 * Turns raw sample arrays into Float32Array values for display by computing offset + scale *
 * sample for each element. When overload support is on, reserved sentinel codes become NaN or
 * positive or negative infinity instead. ToFloat32Array and ToNewFloat32Array both delegate to
 * ConvertToFloatArray and differ only in whether a fresh buffer is forced. DataAtIndex reads one
 * element as a double from the same array kinds (ArgList excepted), and FindIndexForValue uses it
 * to binary-search ascending data. float inputs are scaled but never checked for sentinels,
 * integer inputs test exact extreme values, and ArgList inputs test against the SCPI_* thresholds.
 */
using Keysight.CommunicationsFabric.Protocol;

namespace Keysight.TelleTra.Viewer
{
    class ScalarArrayUtil
    {
        //------------------------------------------------------------
        //
        public static Float32Array ToFloat32Array(object dataArray, double scale, double offset, bool yOverloadSupport)
        {
            // May reuse the caller's storage. A Float32Array with scale 1 and offset 0 comes back
            // as the same object, and with any other scale or offset a float[] or Float32Array
            // input is rewritten in place before being wrapped.
            return ConvertToFloatArray(false, dataArray, scale, offset, yOverloadSupport);
        }

        //------------------------------------------------------------
        //
        public static Float32Array ToNewFloat32Array(object dataArray, double scale, double offset)
        {
            // Forces a fresh buffer for every input type so the source is only read, and always
            // turns on sentinel mapping for integer and ArgList inputs.
            return ConvertToFloatArray(true, dataArray, scale, offset, true);
        }

        //------------------------------------------------------------
        //
        private static Float32Array ConvertToFloatArray(bool forceNew, object dataArray, double scale, double offset, bool yOverloadSupport)
        {
            // Detects the identity transform once so the loops can skip the multiply-add. The
            // comparison is exact, so a scale of 1.0000001 still takes the arithmetic path.
            bool didScaleNOffset = scale != 1.0 || offset != 0.0;

            if (dataArray is Float32Array)
            {
                // With forceNew false, retVal is the very array Data() returned, so the scaling
                // loop below writes into it.
                var origArray = ((Float32Array)dataArray).Data();
                var retVal = origArray;

                if (forceNew)
                {
                    // A new buffer of the same length; the loops below fill it, leaving the source
                    // unchanged.
                    retVal = new float[origArray.Length];
                }

                if (didScaleNOffset)
                {
                    for (int i = 0; i < origArray.Length; i++)
                    {
                        // The arithmetic runs in double and is then narrowed to float; for
                        // example, scale 0.5, offset 10 and sample 4 give 12f.
                        retVal[i] = (float)(offset + scale * origArray[i]);
                    }
                    return new Float32Array(retVal);
                }

                // no scale or offset
                if (forceNew)
                {
                    // With forceNew and no transform, this copy is what makes the result
                    // independent of the input.
                    for (int i = 0; i < origArray.Length; i++)
                    {
                        retVal[i] = origArray[i];
                    }

                    return new Float32Array(retVal);
                }
                // Not forced and unchanged: the original wrapper object is returned, so caller and
                // result share data.
                return (Float32Array)dataArray;
            }
            else if (dataArray is float[])
            {
                var origArray = (float[])dataArray;
                // Without forceNew this aliases the caller's array, so the scaled write and the
                // wrapping below both act on caller memory. In the identity case, the copy loop
                // assigns each element to itself.
                var retVal = origArray;

                if (forceNew)
                {
                    retVal = new float[origArray.Length];
                }

                if (didScaleNOffset)
                {
                    for (int i = 0; i < origArray.Length; i++)
                    {
                        retVal[i] = (float)(offset + scale * origArray[i]);
                    }
                }
                else
                {
                    // no scale or offset
                    for (int i = 0; i < origArray.Length; i++)
                    {
                        retVal[i] = origArray[i];
                    }
                }
                // Unlike the Float32Array path, a new wrapper is built here even when nothing
                // changed.
                return new Float32Array(retVal);
            }

            // final stays null when dataArray is none of the types below, a null input included,
            // and is wrapped as it is at the end.
            float[] final = null;
            // double[] has no sentinel handling: yOverloadSupport is ignored and values are only
            // narrowed, so a double beyond float range becomes infinity through the cast.
            if (dataArray is double[])
            {
                double[] origArray = (double[])dataArray;
                final = new float[origArray.Length];

                if (!didScaleNOffset)
                {
                    for (int i = 0; i < final.Length; i++)
                    {
                        final[i] = (float)origArray[i];
                    }
                }
                else
                {
                    for (int i = 0; i < final.Length; i++)
                    {
                        final[i] = (float)(offset + scale * origArray[i]);
                    }
                }
            }
            else if (dataArray is long[])
            {
                long[] origArray = (long[])dataArray;
                final = new float[origArray.Length];

                if (!didScaleNOffset)
                {
                    for (int i = 0; i < final.Length; i++)
                    {
                        // With overload support, three reserved codes bypass conversion:
                        // long.MinValue becomes NaN, long.MaxValue +Infinity, and long.MinValue +
                        // 1 -Infinity.
                        long oi = origArray[i];
                        if (yOverloadSupport)
                        {
                            if (oi == long.MinValue)
                            {
                                final[i] = float.NaN;
                            }
                            else if (oi == long.MaxValue)
                            {
                                final[i] = float.PositiveInfinity;
                            }
                            else if (oi ==  -9223372036854775807)
                            {
                                final[i] = float.NegativeInfinity;
                            }
                            else
                            {
                                // Implicit long-to-float conversion rounds large values to float's
                                // 24-bit mantissa; for example, 16777217 becomes 16777216.
                                final[i] = oi;
                            }
                        }
                        else
                        {
                            final[i] = oi;
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < final.Length; i++)
                    {
                        long oi = origArray[i];
                        // Same sentinel rules as the unscaled loop, checked before scaling so that
                        // an overload code is never turned into an ordinary number.
                        if (yOverloadSupport)
                        {
                            if (oi == long.MinValue)
                            {
                                final[i] = float.NaN;
                            }
                            else if (oi == long.MaxValue)
                            {
                                final[i] = float.PositiveInfinity;
                            }
                            else if (oi == -9223372036854775807)
                            {
                                final[i] = float.NegativeInfinity;
                            }
                            else
                            {
                                final[i] = (float)(offset + scale * oi);
                            }
                        }
                        else
                        {
                            // Without overload support, every value is scaled, the extreme codes
                            // included.
                            final[i] = (float)(offset + scale * oi);
                        }
                    }
                }
            }
            else if (dataArray is int[])
            {
                int[] origArray = (int[])dataArray;
                final = new float[origArray.Length];

                if (!didScaleNOffset)
                {
                    for (int i = 0; i < final.Length; i++)
                    {
                        // Widened to long but compared with int limits, which is valid because
                        // widening keeps the value; the reserved codes are int.MinValue,
                        // int.MaxValue and int.MinValue + 1.
                        long oi = origArray[i];
                        if (yOverloadSupport)
                        {
                            if (oi == int.MinValue)
                            {
                                final[i] = float.NaN;
                            }
                            else if (oi == int.MaxValue)
                            {
                                final[i] = float.PositiveInfinity;
                            }
                            else if (oi == -2147483647)
                            {
                                final[i] = float.NegativeInfinity;
                            }
                            else
                            {
                                final[i] = oi;
                            }
                        }
                        else
                        {
                            // Without overload support, int.MinValue and int.MaxValue are
                            // converted as plain numbers.
                            final[i] = oi;
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < final.Length; i++)
                    {
                        int oi = origArray[i];
                        if (yOverloadSupport)
                        {
                            if (oi == int.MinValue)
                            {
                                final[i] = float.NaN;
                            }
                            else if (oi == int.MaxValue)
                            {
                                final[i] = float.PositiveInfinity;
                            }
                            else if (oi == -2147483647)
                            {
                                final[i] = float.NegativeInfinity;
                            }
                            else
                            {
                                final[i] = (float)(offset + scale * oi);
                            }
                        }
                        else
                        {
                            final[i] = (float)(offset + scale * oi);
                        }
                    }
                }
            }
            else if (dataArray is short[])
            {
                short[] origArray = (short[])dataArray;
                final = new float[origArray.Length];

                if (!didScaleNOffset)
                {
                    for (int i = 0; i < final.Length; i++)
                    {
                        // 16-bit samples follow the same scheme, with short.MinValue,
                        // short.MaxValue and -32767 (short.MinValue + 1) as the reserved codes.
                        short oi = origArray[i];
                        if (yOverloadSupport)
                        {
                            if (oi == short.MinValue)
                            {
                                final[i] = float.NaN;
                            }
                            else if (oi == short.MaxValue)
                            {
                                final[i] = float.PositiveInfinity;
                            }
                            else if (oi == -32767)
                            {
                                final[i] = float.NegativeInfinity;
                            }
                            else
                            {
                                final[i] = oi;
                            }
                        }
                        else
                        {
                            final[i] = oi;
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < final.Length; i++)
                    {
                        short oi = origArray[i];
                        if (yOverloadSupport)
                        {
                            if (oi == short.MinValue)
                            {
                                final[i] = float.NaN;
                            }
                            else if (oi == short.MaxValue)
                            {
                                final[i] = float.PositiveInfinity;
                            }
                            else if (oi == -32767)
                            {
                                final[i] = float.NegativeInfinity;
                            }
                            else
                            {
                                final[i] = (float)(offset + scale * oi);
                            }
                        }
                        else
                        {
                            final[i] = (float)(offset + scale * oi);
                        }
                    }
                }
            }
            else if (dataArray is ArgList)
            {
                // Elements are read one at a time with GetFloat32. Unlike the integer cases,
                // sentinels are found by range, not by equality: any value beyond a threshold
                // counts.
                ArgList origArray = (ArgList)dataArray;
                final = new float[origArray.Count];

                if (!didScaleNOffset)
                {
                    for (int i = 0; i < final.Length; i++)
                    {
                        float oi = origArray.GetFloat32(i);
                        if (yOverloadSupport)
                        {
                            // Order matters because SCPI_NAN is above SCPI_MAX; testing it first
                            // sends the largest values to NaN and only those between the two
                            // thresholds to +Infinity.
                            if (oi > SCPI_NAN)
                            {
                                final[i] = float.NaN;
                            }
                            else if (oi > SCPI_MAX)
                            {
                                final[i] = float.PositiveInfinity;
                            }
                            else if (oi < SCPI_MIN)
                            {
                                final[i] = float.NegativeInfinity;
                            }
                            else
                            {
                                final[i] = (float)oi;
                            }
                        }
                        else
                        {
                            final[i] = (float)oi;
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < final.Length; i++)
                    {
                        float oi = origArray.GetFloat32(i);
                        if (yOverloadSupport)
                        {
                            if (oi > SCPI_NAN)
                            {
                                final[i] = float.NaN;
                            }
                            else if (oi > SCPI_MAX)
                            {
                                final[i] = float.PositiveInfinity;
                            }
                            else if (oi < SCPI_MIN)
                            {
                                final[i] = float.NegativeInfinity;
                            }
                            else
                            {
                                final[i] = (float)(offset + scale * oi);
                            }
                        }
                        else
                        {
                            final[i] = (float)(offset + scale * oi);
                        }
                    }
                }
            }
            else if (dataArray is sbyte[])
            {
                // Signed 8-bit samples use -128, 127 and -127 as the reserved codes.
                sbyte[] origArray = (sbyte[])dataArray;
                final = new float[origArray.Length];

                if (!didScaleNOffset)
                {
                    for (int i = 0; i < final.Length; i++)
                    {
                        sbyte oi = origArray[i];
                        if (yOverloadSupport)
                        {
                            if (oi == sbyte.MinValue)
                            {
                                final[i] = float.NaN;
                            }
                            else if (oi == sbyte.MaxValue)
                            {
                                final[i] = float.PositiveInfinity;
                            }
                            else if (oi == -127)
                            {
                                final[i] = float.NegativeInfinity;
                            }
                            else
                            {
                                final[i] = oi;
                            }
                        }
                        else
                        {
                            final[i] = oi;
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < final.Length; i++)
                    {
                        sbyte oi = origArray[i];
                        if (yOverloadSupport)
                        {
                            if (oi == sbyte.MinValue)
                            {
                                final[i] = float.NaN;
                            }
                            else if (oi == sbyte.MaxValue)
                            {
                                final[i] = float.PositiveInfinity;
                            }
                            else if (oi == -127)
                            {
                                final[i] = float.NegativeInfinity;
                            }
                            else
                            {
                                final[i] = (float)(offset + scale * oi);
                            }
                        }
                        else
                        {
                            final[i] = (float)(offset + scale * oi);
                        }
                    }
                }
            }
            // Every input other than Float32Array and float[] gets a new wrapper around the
            // freshly allocated final buffer.
            return new Float32Array(final);
        }

        //------------------------------------------------------------
        //
        public static double DataAtIndex(object dataArray, int index)
        {
            // Returns the raw element as a double, with no scaling or sentinel mapping. An
            // ArgList, null or any other type gives 0.0, and an index out of range throws as
            // ordinary array indexing does.
            if (dataArray is Float32Array)
            {
                return ((Float32Array)dataArray).Data()[index];
            }
            else if (dataArray is float[])
            {
                return ((float[])dataArray)[index];
            }
            else if (dataArray is double[])
            {
                return ((double[])dataArray)[index];
            }
            else if (dataArray is long[])
            {
                return ((long[])dataArray)[index];
            }
            else if (dataArray is int[])
            {
                return ((int[])dataArray)[index];
            }
            else if (dataArray is short[])
            {
                return ((short[])dataArray)[index];
            }
            else if (dataArray is sbyte[])
            {
                return ((sbyte[])dataArray)[index];
            }
            return 0.0;
        }

        //------------------------------------------------------------
        // Does a quick binary search on the point's value to find first index that exceeds value.
        // Then it backs up to find the lowest index that exceeds value.
        // Enables quick find of count of points between value A and value B.
        //
        public static int FindIndexForValue(object dataArray, double valueToFind, bool lowerIndex, int min, int max)
        {
            // imin and imax keep the original bounds so the result can be clamped after min and
            // max have moved; the data between them must be ascending.
            int imax = max, imin = min;
            while (max >= min)
            {
                // Computing the midpoint as min + (max - min) / 2 stays within int range, where
                // (min + max) / 2 could overflow.
                int index = min + (max - min) / 2;
                double x = DataAtIndex(dataArray, index);
                if (x < valueToFind)
                    min = index + 1;
                else if (x > valueToFind)
                    max = index - 1;
                else
                    return index;
            }
            // An exact match returned earlier regardless of lowerIndex. Otherwise the loop ends
            // with max = min - 1, so max is the last index below valueToFind and min the first
            // above it, and each result is clamped into the original range. Example with
            // [1,3,5,7], value 4, bounds 0..3: lowerIndex gives 1 and otherwise 2. Value 10 gives
            // 3 and value 0 gives 0 either way.
            if (lowerIndex)
            {
                min--;
                if (min < imin)
                {
                    min = imin;
                }
                return min;
            }
            max++;
            if (max > imax)
            {
                max = imax;
            }
            return max;
        }

        /// <summary>
        /// These thresholds apply only to ArgList elements and are compared with &gt; and &lt;, not
        /// equality.
        /// </summary>
        private static readonly float SCPI_NAN = 9.909999E+37f;
        private static readonly float SCPI_MAX = 9.899999E+37f;
        private static readonly float SCPI_MIN = -9.899999E+37f;
    }
}
