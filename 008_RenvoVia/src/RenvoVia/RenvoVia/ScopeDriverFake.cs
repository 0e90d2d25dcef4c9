/*
 * Simulates a four-channel oscilloscope in memory, with no instrument behind it. init allocates
 * the per-channel settings and four sets of 2000-sample buffers, and computeBuffers fills them
 * with synthetic waveforms from computeChannelPts: a clock, a serial data line, a falling ramp and
 * a sine sweep. Each Digitize takes the next buffer set in turn, finds a trigger edge with
 * FindTrigger and copies a 1000-sample window into chData, which ReadChanData and every
 * measurement read. The measurements store their results in x1, x2, y1 and y2 for the GetMarker
 * methods to return. init must run first, and SetTimePerDiv regenerates every buffer because the
 * sample spacing is part of the generated data.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Keysight.CommunicationsFabric.Protocol;
using Keysight.TelleTra.AppLibrary;


namespace Keysight.TelleTra.App.DemoScope
{
    /// <summary>
    /// This is just a stand-in for ScopeDriver. The real scope driver uses EA scope
    /// drivers that just don't work on Android.
    /// </summary>
    class ScopeDriverFake : ScopeDriverInterface
    {
        /// <summary>
        /// computeChannelPts wraps time into this period, so every synthetic pattern repeats each
        /// millisecond; the 1000-entry clockArr is indexed by whole microseconds within it, which
        /// only works while this stays 1e-3.
        /// </summary>
        const double FAKE_SIGNAL_PERIOD = 1e-3;       // 1 ms

        /// <summary>
        /// Returned, or stored in a marker, whenever a measurement finds no usable edge.
        /// </summary>
        internal const float SCPI_INVALID = (float)9.9e37;

        /// <summary>
        /// init - Initialize the environment for the simulated Scope driver.
        /// </summary>
        public override ArgMap init(object instAddr, int numChans, Scope.Log log)
        {
            // The order below matters: the arrays must exist before computeBuffers, and Autoscale
            // must come last because it sets the timebase and trigger and then digitizes.
            this.log = log;

            // Four buffer sets let successive Digitize calls rotate through different random data
            // patterns.
            bufferList = new float[4][][];
            chData = new float[numChans][];
            yRefPos = new float[numChan];
            voltPerDiv = new float[numChans];
            voltOffset = new float[numChans];
            imped = new float[numChans];
            coupling = new string[numChans];
            atten = new float[numChans];
            state = new bool[numChans];
            numChan = numChans;

            for (var ii = 0; ii < numChans; ii++)
            {
                // Each record holds recordLen (1000) samples, zero-filled until the first Digitize
                // copies real data in.
                chData[ii] = new float[recordLen];
                fillArray(chData[ii], 0.0f);
            }

            // computeBuffers, Digitize and Autoscale write channels 0 to 3 directly, so numChans
            // below four makes these methods index past the arrays.
            for (var ii = 0; ii < bufferList.Length; ii++) {
                bufferList[ii] = new float[numChans][];
                for (var jj = 0; jj < numChans; jj++) {
                    bufferList[ii][jj] = new float[bufferLen];
                }
            }
            // timePerDiv is still zero here, so every sample is generated at time 0; Autoscale's
            // SetTimePerDiv regenerates the buffers with real spacing.
            computeBuffers();

            // Sets the default scale, timebase and trigger, then runs the first Digitize so chData
            // holds a triggered record.
            Autoscale();

            return new ArgMap();
        }

        public override void Close()
        {
        }

        private void fillArray(float[] array, float val) {
            for (var ii = 0; ii < array.Length; ii++) {
                array[ii] = val;
            }
        }

        private void fillArray(bool[] array, bool val) {
            for (var ii = 0; ii < array.Length; ii++) {
                array[ii] = val;
            }
        }

        public override void NewConnection(object instAddr)
        {
        }

        public override bool ScopeState()
        {
            return true;
        }

        public override void RunScope()
        {
        }

        public override void SaveState(string reg)
        {
        }

        /// <summary>
        /// RecallState - Simulated scope recalls the state of this scope.
        /// </summary>
        public override bool RecallState(string reg)
        {
            return true;
        }

        public override void ScreenCapture(out byte[] screen)
        {
            // No screen image is produced; callers get null.
            screen = null;
        }


        // NOTE: ch here is 1-based
        public override void ReadChanData(int ch, NumericVectorParameter<float> ChTrace, ScalarParameter<float> yRefPos)
        {
            // The record starts at startTime, shifted by the sub-sample trigger correction from
            // the last Digitize; the spacing is ten divisions over recordLen points, e.g. 500
            // µs/div gives 5 ms / 1000 = 5 µs per point.
            ChTrace.SetXMetadata("start", startTime + trigAdjust);
            ChTrace.SetXMetadata("delta", timePerDiv * 10f / recordLen);
            // ch is 1-based, so 0 or a value above the channel count throws.
            ChTrace.Value = chData[ch - 1];
        }

        #region Voltage Parameters
        /// <summary>
        /// GetVoltPerDiv - Simulated scope figures out the volt per division.
        /// NOTE: ch here is 1-based
        /// </summary>
        public override float GetVoltPerDiv(int ch)
        {
            return voltPerDiv[ch - 1];
        }

        /// <summary>
        /// SetVoltPerDiv - Simulated scope sets the volt per division.
        /// NOTE: ch here is 1-based
        /// </summary>
        public override float SetVoltPerDiv(int ch, float perDiv)
        {
            voltPerDiv[ch - 1] = perDiv;
            return perDiv;
        }

        /// <summary>
        /// GetVoltOffset - Simulated scope gets the offset volts.
        /// NOTE: ch here is 1-based
        /// </summary>
        public override float GetVoltOffset(int ch)
        {
            return voltOffset[ch - 1];
        }

        /// <summary>
        /// SetVoltOffset - Simulated scope sets the offset volts.
        /// NOTE: ch here is 1-based
        /// </summary>
        public override float SetVoltOffset(int ch, float offset)
        {
            voltOffset[ch - 1] = offset;
            return offset;
        }

        /// <summary>
        /// GetProbeAttenuation - Simulated scope gets the probe attenuation.
        /// NOTE: ch here is 1-based
        /// </summary>
        public override float GetProbeAttenuation(int ch)
        {
            // Always 1, whatever the channel.
            return 1.0f;
        }
        #endregion

        #region Channel Parameters
        /// <summary>
        /// GetChannelState - get the channel display state
        /// NOTE: ch here is 1-based
        /// </summary>
        public override bool GetChannelState(int ch)
        {
            return state[ch - 1];
        }

        /// <summary>
        /// SetChannelState - set the channel display state
        /// NOTE: ch here is 1-based
        /// </summary>
        public override bool SetChannelState(int ch, bool state)
        {
            this.state[ch - 1] = state;
            return state;
        }
        #endregion

        /// <summary>
        /// IsKeyPressed - Simulated scope checks to see if any button has been pressed
        /// </summary>
        public override bool IsKeyPressed()
        {
            return false;
        }

        public override string GetError()
        {
            return "No error";
        }

        public override void SetActiveChannel(int ch)
        {
        }

        private void initChannelSignals() {
            // -1 is below any microsecond index, so the next computeChannelPts call does not read
            // it as a period wrap and re-enter this method.
            lastPoUsec = -1;

            // Five bytes of eight random bits each, redrawn on every call, so each period of the
            // data line carries a new pattern.
            dataArr = new bool[5][];
            for (var ii = 0; ii < dataArr.Length; ii++) {
                dataArr[ii] = new bool[8];
                for (var jj = 0; jj < 8; jj++) {
                    dataArr[ii][jj] = rand.Next(2) != 0;
                }
            }

            // The clock pattern is fixed, so it is built once and kept across calls.
            if (clockArr == null) {
                clockArr = new bool[1000];
                setElements(true, 0, clockArr.Length, clockArr);

                // Each of the five groups is 151 samples long: 8 low samples as a frame marker,
                // eight 16-sample bit cells each with a 6-sample low pulse at offset 10, then 15
                // high samples. From 7, the first group's pulses sit at 25-30, 41-46, and so on;
                // after the fifth group, from 762 on, the line stays high.
                var start = 7;
                for (var ii = 0; ii < 5; ii++) {
                    setElements(false, start, 8, clockArr);
                    start += 8;
                    for (var jj = 0; jj < 8; jj++) {
                        setElements(false, start + 10, 6, clockArr);
                        start += 16;
                    }
                    start += 15;
                }
            }
        }

        /// <summary>
        /// Sets arr[start] through arr[start + num - 1] to the given value.
        /// </summary>
        private void setElements(bool to, int start, int num, bool[] arr) {
            for (int ii = start, jj = start + num; ii < jj; ii++) {
                arr[ii] = to;
            }
        }

        /// <summary>
        /// Returns one sample for each of the four channels at curTime (seconds): clock, data line,
        /// falling ramp and sine sweep, each with its own random noise.
        /// </summary>
        private double[] computeChannelPts(double curTime) {
            var pts = new double[4];
            var rval = rand.NextDouble();
            // Return time in seconds within the current period (0 to FAKE_SIGNAL_PERIOD seconds).
            var stime = curTime - FAKE_SIGNAL_PERIOD * Math.Floor(curTime / FAKE_SIGNAL_PERIOD);
            var stimePeriod = stime / FAKE_SIGNAL_PERIOD;    // 0 to 1
            var usec = (int)(stime * 1e6);                // 0 to 1000

            // Noise is uniform within ±0.25 V on channels 0 and 1, ±0.10 V on channel 2 and ±0.04
            // V on channel 3.
            pts[0] = (rand.NextDouble() - 0.5) * 2.0 * 0.25;
            pts[1] = (rand.NextDouble() - 0.5) * 2.0 * 0.25;
            pts[2] = (rand.NextDouble() - 0.5) * 2.0 * 0.10;
            pts[3] = (rand.NextDouble() - 0.5) * 2.0 * 0.04;


            // A smaller microsecond index than last time means the time has wrapped into a new
            // period, so fresh data bytes are drawn.
            if (lastPoUsec > usec) {
                initChannelSignals();
            }
            lastPoUsec = usec;

            // Channel 0 follows the clock pattern: 4.8 V when high, 0.1 V when low.
            pts[0] += clockArr[usec] ? 4.8 : 0.1;
            // Channel 1 is aligned with the clock groups: t counts from the first bit cell at
            // sample 25, cyc is the 151-sample group (byte), r2 the offset inside it and byt the
            // 16-sample bit cell. E.g. usec 100 gives t 75, cyc 0, r2 75, byt 4, so it shows bit 4
            // of byte 0; usec 10 gives r1 3 and falls in the low frame marker.
            var t = usec - 25;
            var r1 = (usec - 7) % 151;
            var cyc = t / 151;
            if (cyc < 0) { cyc = 0; }
            var r2 = t - cyc * 151;
            var byt = r2 / 16;
            // The line is held low for the first 18 samples of each of the first four groups
            // (counted from sample 7), high outside the five data frames, and otherwise shows the
            // chosen bit.
            if (r1 >= 0 && r1 < 18 && cyc < 4) {
                pts[1] += 0.1;
            }
            else if (cyc >= 5 || byt >= 8 || r2 < 0) {
                pts[1] += 4.8;
            }
            else {
                pts[1] += dataArr[cyc][byt] ? 4.8 : 0.1;
            }

            // Channel 2 ramps from 4.8 V at the start of each period down to 0.1 V at its end,
            // then jumps back, giving one large rising edge per millisecond.
            var hardNoise = (1.0 - stimePeriod) * 4.7 + 0.1;
            pts[2] += hardNoise;

            // The sweep rate falls from 60 to 40 across the period; since the phase is stimePeriod
            // times aFreq, e.g. at the midpoint aFreq is 50 and the phase is 2π·25.
            var aFreq = 20.0 * (3.0 - stimePeriod);
            pts[3] += 0.8 * Math.Sin(Math.PI * 2.0 * stimePeriod * aFreq);
            return pts;
        }

        /// <summary>
        /// Each buffer set starts from a fresh initChannelSignals call, so the four sets carry
        /// different random data bytes.
        /// </summary>
        private void computeBuffers() {
            for (var ii = 0; ii < bufferList.Length; ii++)
            {
                // Ten divisions over recordLen points; at 500 µs/div this is 5 µs per sample.
                double timePerPt = this.GetTimePerDiv() * 10.0f/recordLen;
                // The buffer starts 1001 sample intervals before time 0, e.g. -5.005 ms at 5 µs
                // per sample, so time 0 falls near index 1001 of the 2000 samples.
                var curTime = -(bufferLen/2) * timePerPt - timePerPt;
                initChannelSignals();
                // bufferData is just the working alias for the set being filled; Digitize
                // reassigns it to the set it reads.
                bufferData = bufferList[ii];
                for (var jj = 0; jj < bufferLen; jj++)
                {
                    var pts = computeChannelPts(curTime);
                    bufferData[0][jj] = (float) pts[0];
                    bufferData[1][jj] = (float) pts[1];
                    bufferData[2][jj] = (float) pts[2];
                    bufferData[3][jj] = (float) pts[3];
                    curTime += timePerPt;
                }
            }
        }

        public override void SetWaveforms(int chan)
        {
        }

        public override void Digitize()
        {
            // determine interval since last call in order to better simulate what data would be seen
            var now = CommunicationUtilities.GetRelativeTimeMilliseconds();
            // lastDigTime is 0 only before the first call, when no interval exists; loopRate is
            // then the approximate number of calls per second, and a zero interval gives infinity.
            if (lastDigTime != 0)
            {
                var interval = now - lastDigTime;
                loopRate = 1000.0f / interval;
            }
            lastDigTime = now;

            double timePerPt = this.GetTimePerDiv() * 10.0f/recordLen;
            // startTime is -5 divisions and a sample is 1/100 division, so with a timebase set
            // through SetTimePerDiv this is -500.
            var pointsPerDelay = (int) Math.Round(this.startTime/timePerPt);

            // compute the trigger level relative to the front panel control settings
            int trigCh;
            var trigRange = 0.2f;
            // CHAN4 gets a narrower hysteresis band, 0.1 instead of 0.2; LINE and any unrecognised
            // source trigger on channel index 1.
            switch (trigSrc)
            {
                case "CHAN1":
                    trigCh = 0;
                    break;
                case "CHAN2":
                    trigCh = 1;
                    break;
                case "CHAN3":
                    trigCh = 2;
                    break;
                case "CHAN4":
                    trigCh = 3;
                    trigRange = 0.1f;
                    break;
                case "LINE":
                default:
                    trigCh = 1;
                    break;
            }

            bool trigRising;
            switch (trigSlope)
            {
                case "Rising":
                    trigRising = true;
                    break;
                case "Falling":
                    trigRising = false;
                    break;
                case "Either":
                default:
                    // With Either or an unknown slope, each acquisition picks rising or falling at
                    // random.
                    trigRising = (this.rand.Next(2) == 0)? true:false;
                    break;
            }

            // Deviate the trigger point a bit from one acquisition to the next to
            // simulate a normal scope behavior.
            var startPtr = this.rand.Next(recordLen / 2) - pointsPerDelay;
            if (startPtr < 0)
                startPtr = 0;
            var bufPtr = startPtr;
            var endPtr = bufPtr + this.recordLen;
            // Math.Round(1e-6) is 0, so the guard below makes the step 1 and the search visits
            // every sample.
            var step = (int)Math.Round(1e-6);   // take a best guess
            if (step <= 0) step = 1;

            // Caps the search window, e.g. 2000 - 1000 + 500 = 1500, so the record copied after
            // the trigger still fits in the buffer.
            if (endPtr > bufferLen - this.recordLen - pointsPerDelay)
                endPtr = bufferLen - this.recordLen - pointsPerDelay;

            // Round-robin over the four buffer sets.
            this.bufferData = this.bufferList[this.bufferIndex++ % this.bufferList.Length];

            // find the trigger point and offset the data start pointer accordingly to simulate
            // that the trigger point is always in the center of the display.
            int index1;
            float triggerDelta;

            var ok = FindTrigger(this.bufferData[trigCh], startPtr, endPtr, step, trigRising, this.trigLevel, trigRange,
                timePerPt, out index1, out bufPtr, out triggerDelta);
            if (!ok)
            {
                // With no trigger the data still advances, starting at the randomised startPtr.
                bufPtr = startPtr;
            }

            // Moving back by the 500-sample delay puts the trigger at record index 500, the center
            // of the display and time 0: a trigger at 1100 gives a record of buffer samples 600 to
            // 1599.
            bufPtr += pointsPerDelay;

            // If the window would run past the buffer end, a record from the buffer midpoint is
            // shown instead.
            if (bufPtr > bufferLen - recordLen)
                bufPtr = bufferLen / 2;     // just get something

            // FindTrigger sets the delta to 0 when no edge is found, so an untriggered record has
            // no correction.
            trigAdjust = triggerDelta;

            for (var ii = 0; ii < 4; ii++)
                Array.Copy(bufferData[ii], bufPtr, chData[ii], 0, recordLen);
        }

        /// <summary>
        /// Scans data from startPtr toward endPtr with hysteresis. On a rising slope it arms below
        /// trigLevel - trigHysterisis and fires on the first sample above trigLevel; falling
        /// mirrors this. index1 is the last arming sample and bufPtr the firing sample, and the
        /// method returns whether an edge was found.
        /// </summary>
        private static bool FindTrigger(float[] data, int startPtr, int endPtr, int step, bool isRising,
            float trigLevel, float trigHysterisis, double deltaTime, out int index1, out int bufPtr,
            out float trigAdjust)
        {
            float val;
            var doingXing = false;
            var found = false;
            trigAdjust = 0;
            index1 = startPtr;
            var lastVal = data[startPtr];

            // Walking backwards, a rising edge is met as a fall, so the slope is inverted.
            if (step < 0)
                isRising = !isRising;
            // Lowering the level for a falling edge means, e.g. for level 2.5 and hysteresis 0.2,
            // it arms above 2.5 and fires below 2.3, while rising arms below 2.3 and fires above
            // 2.5.
            if (!isRising)
                trigLevel -= trigHysterisis;

            bufPtr = startPtr;

            while ((step > 0) ? (bufPtr < endPtr) : (bufPtr > endPtr))
            {
                val = data[bufPtr];

                if (isRising)
                {
                    if (val < trigLevel - trigHysterisis)
                    {
                        index1 = bufPtr;
                        doingXing = true;
                    }
                    else if (doingXing && val > trigLevel)
                    {
                        found = true;
                        // doingXing is only set on an earlier sample, so the previous sample
                        // always exists here.
                        var val1 = data[bufPtr - step];
                        // Linear interpolation of how far before bufPtr the level was crossed:
                        // previous 2.0 V, current 3.0 V, level 2.5 gives 0.5·deltaTime.
                        trigAdjust = (float) (deltaTime*(val - trigLevel)/(val - val1));
                        break;
                    }
                    else if ((lastVal - val) > trigHysterisis/20.0f)
                    {
                        doingXing = false;
                    }
                }
                else
                {
                    if (val > trigLevel + trigHysterisis)
                    {
                        index1 = bufPtr;
                        doingXing = true;
                    }
                    else if (doingXing && val < trigLevel)
                    {
                        found = true;
                        var val2 = data[bufPtr - step];
                        trigAdjust = (float) (deltaTime*(val2 - trigLevel)/(val2 - val));
                        break;
                    }
                    else if ((val - lastVal) > trigHysterisis/20.0f)
                    {
                        doingXing = false;
                    }
                }
                lastVal = val;
                bufPtr = bufPtr + step;
            }

            // After a backward scan the firing sample has the lower index, so the swap leaves
            // index1 as the earlier sample and bufPtr as the later one in both directions.
            if (step < 0)
            {
                var tmp = index1;
                index1 = bufPtr;
                bufPtr = tmp;
            }

            return found;
        }

        /// <summary>
        /// Autoscale - Simulated scope autoscale. Just set the offset, scale and time to predetermined amounts.
        /// </summary>
        public override void Autoscale()
        {
            // Channels get 5 V/div with offsets -12, -2, 8 and 18 V; channel index 3 is then
            // narrowed to 1 V/div and 3 V offset to suit its smaller sine.
            fillArray(voltPerDiv, 5);
            for (var ii = 0; ii < numChan; ii++)
            {
                voltOffset[ii] = -12 + ii * 10;
            }
            voltPerDiv[3] = 1;
            voltOffset[3] = 3;

            fillArray(state, true);

            // 500 µs/div is already a 1-2-5 value; the call also recentres startTime and
            // regenerates all buffers.
            SetTimePerDiv(500e-6f);
            timeRef = "";

            // CHAN3 is channel index 2, the ramp, whose only large rise is the jump back to 4.8 V
            // at each 1 ms wrap, so a rising 2.5 V trigger locks to the period boundary.
            trigSrc = "CHAN3";
            trigSlope = "Rising";
            trigOffset = 0.0;
            trigLevel = 2.5f;

            // Takes a fresh record so chData matches the new settings.
            Digitize();

            return;
        }

        #region Timebase Params
        public override double GetTimePerRecord()
        {
            // A record spans ten divisions.
            return timePerDiv * 10.0;
        }

        public override double SetTimePerRecord(double time)
        {
            // Unlike SetTimePerDiv, this does not apply 1-2-5 rounding and leaves startTime and
            // the generated buffers as they are.
            timePerDiv = (float)(time/10.0);
            return(time);
        }

        public override float GetTimePerDiv()
        {
            return timePerDiv;
        }

        public override float SetTimePerDiv(float propValue)
        {
            // The requested value is rounded to 1, 2 or 5 times a power of ten, but the caller
            // gets its own value back.
            timePerDiv = this.Formula125(propValue);
            // Five divisions before time 0 places time 0 at the center of the ten-division record.
            startTime = -timePerDiv * 5.0f;
            // Sample spacing is part of the generated data, so every buffer set is rebuilt.
            computeBuffers();
            return propValue;
        }

        public override float GetStartTime()
        {
            return this.startTime;
        }

        public override string GetTimeMode()
        {
            return "MAIN";
        }

        public override void SetTimeMode(string mode)
        {
        }

        public override string GetTimebaseReference()
        {
            return timeRef;
        }

        public override string SetTimebaseReference(string timeRef)
        {
            this.timeRef = timeRef;
            return timeRef;
        }

        public override double GetTriggerOffset()
        {
            return trigOffset;
        }

        public override double SetTriggerOffset(double offset)
        {
            trigOffset = offset;
            return offset;
        }

        public override string GetInterpolation()
        {
            return interp;
        }

        public override string SetInterpolation(string interp)
        {
            this.interp = interp;
            return interp;
        }

        public override string GetAcqAutoscale()
        {
            return acqAutoscale;
        }

        public override string SetAcqAutoscale(string acqAuto)
        {
            this.acqAutoscale = acqAuto;
            return acqAuto;
        }

        public override string GetAcqType()
        {
            return acqType;
        }

        public override void SetAcqMode(string acqMode)
        {
        }

        public override string SetAcqType(string acqType)
        {
            this.acqType = acqType;
            return acqType;
        }

        public override int GetNumberOfPoints()
        {
            // Fixed at the 1000-point record; the set call below ignores its argument.
            return 1000;
        }

        public override int SetNumberOfPoints(int numPts)
        {
            return 1000;
        }

        public override int GetRecordLength()
        {
            return 1000;
        }
        #endregion #timebase Params

        #region Trigger
        public override string SetTriggerType(string type)
        {
            return type;
        }

        public override string GetTriggerSource()
        {
            return trigSrc;
        }

        public override string SetTriggerSource(string src)
        {
            trigSrc = src;
            return src;
        }

        public override string GetTriggerEdge()
        {
            return trigSlope;
        }

        public override string SetTriggerEdge(string slope)
        {
            trigSlope = slope;
            return slope;
        }

        public override float GetTriggerLevel()
        {
            return trigLevel;
        }

       public override float SetTriggerLevel(float level)
        {
            trigLevel = level;
            return trigLevel;
        }

        public override string GetTriggerSweep()
        {
            return "AUTO";
        }

        public override void SetTriggerSweep(string sweep)
        {
        }
        #endregion Trigger

        #region Measurements
        public override Dictionary<string, string> GetMeasurmentNames()
        {
            // Maps long measurement names to the short labels, for each of the four channels.
            return measNameConvert;
        }

        public override void ClearMeasure()
        {
        }

        public override String Measurments()
        {
            return null;
        }

        public override void DGetVMax(string channel)
        {
        }

        /// <summary>
        /// GetVMax - Simulated scope measures the maxim end point value.
        /// </summary>
        public override float GetVMax(string channel)
        {
            // lastTrigCh is stored 1-based as the source for the GetMarker methods; only y1
            // carries a value, the other markers are invalid.
            lastMeasurementType = "max";

            // Names other than CHANNEL1 to CHANNEL4 read channel index 1.
            var channelNumber = GetCurrentChannelNumber(channel);
            lastTrigCh = channelNumber + 1;
            var max = (float)chData[channelNumber].Max();

            x1 = x2 = y2 = SCPI_INVALID;
            y1 = max;

            return max;
        }

        public override void DGetVMin(string channel)
        {
        }

        /// <summary>
        /// GetVMin - Simulated scope measures the mimimum end point value.
        /// </summary>
        public override float GetVMin(string channel)
        {
            lastMeasurementType = "min";

            int channelNumber = GetCurrentChannelNumber(channel);
            lastTrigCh = channelNumber + 1;
            var min = (float)chData[channelNumber].Min();

            x1 = x2 = y1 = SCPI_INVALID;
            y2 = min;

            return min;
        }

        public override void DGetVPP(string channel)
        {
        }

        /// <summary>
        /// GetVPP - Simulated scope measures the peak to peak value.
        /// </summary>
        public override float GetVPP(string channel)
        {
            // The two voltage markers bracket the record, y1 at the minimum and y2 at the maximum.
            lastMeasurementType = "pkpk";

            int channelNumber = GetCurrentChannelNumber(channel);
            lastTrigCh = channelNumber + 1;
            float max = (float) chData[channelNumber].Max();
            var min = (float) chData[channelNumber].Min();
            var pkpk = max - min;
            y1 = min;
            y2 = max;
            x1 = x2 = SCPI_INVALID;

            return pkpk;
        }

        public override void DGetFrequency(string channel)
        {
        }

        /// <summary>
        /// GetFrequency - Simulated scope gets the frequency.
        /// </summary>
        public override float GetFrequency(string channel)
        {
            lastMeasurementType = "freq";

            int channelNumber = GetCurrentChannelNumber(channel);
            lastTrigCh = channelNumber + 1;

            // The marker fields are filled directly through the out arguments.
            return FindFreqMarkerPosition(channelNumber, out x1, out x2, out y1, out y2);
        }

        public override void DGetRisetime(string channel)
        {
        }

        /// <summary>
        /// GetRisetime - Simulated scope gets the risetime.
        /// </summary>
        public override float GetRisetime(string channel)
        {
            lastMeasurementType = "rise";

            return GetRiseOrFallTime(channel, true);
        }

        /// <summary>
        /// Measures between the 10% and 90% points of the record's min-to-max range, e.g. min 0.1
        /// and max 4.8 give 0.57 and 4.33 V.
        /// </summary>
        private float GetRiseOrFallTime(string channel, bool isRising)
        {
            var channelNumber = GetCurrentChannelNumber(channel);
            var data = chData[channelNumber];
            var max = (double) chData[channelNumber].Max();
            var min = (double) chData[channelNumber].Min();
            var timePerPt = this.GetTimePerDiv() * 10.0f/recordLen;
            var trigLevel = (float)((max - min)*0.9 + min);
            var lowLevel = (float)((max - min)*0.1 + min);
            y1 = lowLevel;
            y2 = trigLevel;
            // Using the gap as the hysteresis makes FindTrigger arm beyond one level and fire
            // beyond the other, so index1 is the last sample past the starting level and bufPtr
            // the first past the ending level.
            var trigRange = trigLevel - lowLevel;

            float triggerDelta;
            int index1;
            int bufPtr;
            // Searches from just before the center (495 of 1000) to the end, and if that fails
            // scans backwards from the end toward the start.
            var ok = FindTrigger(data, data.Length / 2 - 5, data.Length - 1, 1, isRising, trigLevel, trigRange, timePerPt,
                out index1, out bufPtr, out triggerDelta);
            if (!ok)
            {
                ok = FindTrigger(data, data.Length - 1, 1, -1, isRising, trigLevel, trigRange, timePerPt,
                out index1, out bufPtr, out triggerDelta);
            }

            float result;
            if (ok)
            {
                if (isRising)
                {
                    // Each marker is interpolated between neighbouring samples: x1 is a positive
                    // fraction after index1 where the starting level is crossed, x2 a negative
                    // fraction before bufPtr where the ending level is crossed.
                    x1 = timePerPt*(lowLevel - data[index1])/(data[index1 + 1] - data[index1]);
                    x2 = -timePerPt*(data[bufPtr] - trigLevel)/(data[bufPtr] - data[bufPtr - 1]);
                }
                else
                {
                    x1 = timePerPt*(data[index1] - trigLevel)/(data[index1] - data[index1 + 1]);
                    x2 = -timePerPt*(lowLevel - data[bufPtr])/(data[bufPtr - 1] - data[bufPtr]);
                }
                // Converts sample offsets to record time using the same start and trigger
                // correction as ReadChanData, so the markers line up with the displayed trace.
                x1 = x1 + startTime + index1*timePerPt + trigAdjust;
                x2 = x2 + startTime + bufPtr*timePerPt + trigAdjust;
                result = (float) (x2 - x1);
            }
            else
            {
                // we're not going to get a time unless we make this up.
                x1 = x2 = SCPI_INVALID;
                result = SCPI_INVALID;
            }

            lastTrigCh = channelNumber + 1;

            return result;
        }

        public override void DGetFalltime(string channel)
        {
        }

        /// <summary>
        /// GetFalltime - Simulated scope gets the fall time.
        /// </summary>
        public override float GetFalltime(string channel)
        {
            lastMeasurementType = "rise";

            return GetRiseOrFallTime(channel, false);
        }
        
        /// <summary>
        /// GetMarkerX1 - Simulated scope gets the x offset of the first marker.
        /// </summary>
        public override double GetMarkerX1(out bool state, out string units, out int source)
        {
            // The time markers always report state false, units of seconds and the channel of the
            // last measurement.
            state = false;
            units = "s";
            source = lastTrigCh;

            return x1;
        }

        public override double GetMarkerX2(out bool state, out string units, out int source)
        {
            state = false;
            units = "s";
            source = lastTrigCh;

            return x2;
        }

        /// <summary>
        /// Measures the period between two falling crossings of the 50% level with a 0.05 V band;
        /// the frequency is its reciprocal, e.g. crossings 200 samples apart at 5 µs give 1 ms and
        /// 1000 Hz.
        /// </summary>
        private float FindFreqMarkerPosition(int channelNumber, out double marker1, out double marker2, out double y1, out double y2)
        {
            var max = (float)chData[channelNumber].Max();
            var min = (float)chData[channelNumber].Min();
            float trigLevel;

            trigLevel = (float) ((max - min)*0.5 + min);
            var len = chData[channelNumber].Length;
            var data = chData[channelNumber];
            double timePerPt = this.GetTimePerDiv() * 10.0f/recordLen;

            var index1 = 0;
            var bufPtr = 0;
            float adjustTrigger = 0;

            // The first edge is searched from just before the center forward, then backwards from
            // the end if none is found.
            var ok = FindTrigger(data, len / 2 - 5, len - 1, 1, false, trigLevel, 0.05f, timePerPt, out index1, out bufPtr,
                out adjustTrigger);
            y1 = trigLevel;

            y2 = SCPI_INVALID;

            if (!ok)
            {
                ok = FindTrigger(data, len - 1, 1, -1, false, trigLevel, 0.05f, timePerPt, out index1, out bufPtr,
                    out adjustTrigger);
            }

            if (!ok)
            {
                marker1 = marker2 = SCPI_INVALID;
                return SCPI_INVALID;
            }

            marker1 = startTime + trigAdjust + index1 * timePerDiv * 10f / 1000f + adjustTrigger;
            int index2;
            int bufPtr2;
            // Prefers the previous falling edge before the first one; if found, the swap keeps
            // marker1 earlier than marker2 so the period is positive.
            ok = FindTrigger(data, index1 - 1, 1, -1, false, trigLevel, 0.05f, timePerPt, out index2, out bufPtr2, out adjustTrigger);

            if (ok)
            {
                marker2 = startTime + trigAdjust + index2*timePerDiv*10f/1000f + adjustTrigger;
                var tmp = marker1;
                marker1 = marker2;
                marker2 = tmp;
                return (float) (1.0/(marker2 - marker1));
            }

            // Otherwise takes the next falling edge after the first one.
            ok = FindTrigger(data, bufPtr, len - 1, 1, false, trigLevel, 0.05f, timePerPt, out index2, out bufPtr, out adjustTrigger);
            if (ok)
            {
                marker2 = startTime + trigAdjust + index2*timePerDiv*10f/1000f + adjustTrigger;
                return (float) (1.0/(marker2 - marker1));
            }

            marker1 = marker2 = SCPI_INVALID;
            return SCPI_INVALID;
        }

        public override double GetMarkerY1(out bool state, out string units, out int source)
        {
            // The voltage markers always report state true, units of volts and the channel of the
            // last measurement.
            state = true;
            units = "V";
            source = lastTrigCh;

            return y1;
        }

        public override double GetMarkerY2(out bool state, out string units, out int source)
        {
            state = true;
            units = "V";
            source = lastTrigCh;

            return y2;
        }
        #endregion Measurments

        /// <summary>
        /// Formula125 - 1,2,5 Sequence Formula
        /// </summary>
        private float Formula125(float propValue)
        {
            // p2 scales the value into [0.1, 1), and the loop lifts it to at least 0.75. E.g.
            // 500e-6: log10 is -3.30, floor(-2.30) is -3, so p2 = 1000 and p1 = 0.5; the loop
            // gives p1 = 5 and p3 = 10000, so the result is 5/10000 = 5e-4.
            var p2 = (float)Math.Pow(0.1, Math.Floor(1.0 + Math.Log10(propValue)));
            var p1 = propValue * p2;
            var p3 = p2;

            while (p1 < .75)
            {
                p1 *= 10;
                p3 *= 10;
            }

            // Below 1.5 rounds to 1 and below 3.5 to 2, otherwise 5; e.g. 3e-4 gives p1 = 3, so 2
            // and a result of 2e-4.
            if (p1 < 1.5)
                p1 = 1;
            else if (p1 < 3.5)
                p1 = 2;
            else
                p1 = 5;

            p1 = p1 / p3;
            return p1;
        }

        /// <summary>
        /// GetCurrentChannelNumber - Converts a channel name to a 0-based channel index.
        /// </summary>
        private int GetCurrentChannelNumber(string channelName)
        {
            // Any name that is not matched keeps the default, index 1.
            var channelNumber = 1;
            switch (channelName)
            {
                case "CHANNEL1":
                    channelNumber = 0;
                    break;
                case "CHANNEL2":
                    channelNumber = 1;
                    break;
                case "CHANNEL3":
                    channelNumber = 2;
                    break;
                case "CHANNEL4":
                    channelNumber = 3;
                    break;
            }
            return channelNumber;
        }

        #region Private data members
        /// <summary>
        /// Four sets of per-channel buffers, each bufferLen samples long.
        /// </summary>
        private float[][][] bufferList;     // buffers of fake data
        /// <summary>
        /// Taken modulo the number of sets, so it keeps rotating as it grows.
        /// </summary>
        private uint bufferIndex;           // index to next buffer to use
        private float[][] bufferData;       // The current set of buffers

        private float[][] chData;       // channel data

        private float[] yRefPos;            // Y reference position for each channel
        private float[] voltPerDiv;     // Channel sensitivities
        private float[] voltOffset;     // Channel offset voltages
        private float[] imped;
        /// <summary>
        /// Marker values from the last measurement, times in seconds and voltages in volts, or
        /// SCPI_INVALID when the measurement does not use them; the GetMarker methods return them.
        /// </summary>
        private double x1;
        private double x2;
        private double y1;
        private double y2;
        private string[] coupling;
        private float[] atten;
        private bool[] state;
        private float timePerDiv;           // Time base scale (sec/div)
        private float startTime;            // Time base start
        private float trigAdjust;           // used to really position the trigger position
                                            // since the acquire only takes the data in chunks.

        private string timeRef;
        private double trigOffset;
        private string interp;
        private string acqAutoscale;
        private string acqType;
        private string trigSrc;
        private string trigSlope;
        private float trigLevel;

        /// <summary>
        /// Replaced by init with the requested channel count.
        /// </summary>
        private int numChan = 4;
        private int bufferLen = 2000;       // length of each fake buffer
        private int recordLen = 1000;       // samples per channel, 1000 for simulated scopes
        /// <summary>
        /// Digitize calls per second, from the time between its last two calls.
        /// </summary>
        private float loopRate;                 // the approx. digitize rate

        private Random rand = new Random();
        Scope.Log log;
        private string lastMeasurementType = "";
        /// <summary>
        /// 1-based channel of the last measurement, reported as the marker source.
        /// </summary>
        private int lastTrigCh;

        private double lastFalltime;
        /// <summary>
        /// Clock level for each microsecond of the 1 ms period; built once.
        /// </summary>
        private bool[] clockArr;
        /// <summary>
        /// Bits shown on the data line, five bytes of eight, redrawn at each period wrap.
        /// </summary>
        private bool[][] dataArr;
        /// <summary>
        /// Microsecond index of the previous sample; a smaller new index signals a period wrap.
        /// </summary>
        private int lastPoUsec;
        /// <summary>
        /// Time of the previous Digitize call in milliseconds; 0 until the first call.
        /// </summary>
        private long lastDigTime;
        private Dictionary<string, string> measNameConvert = new Dictionary<string, string>
        {
            { "Maximum(1)", "Max(1)" },
            { "Minimum(1)", "Min(1)" },
            { "Fall Time(1)", "Fall(1)" },
            { "Frequency(1)", "Freq(1)" },
            { "Pk-Pk(1)", "Pk-Pk(1)" },
            { "Rise Time(1)", "Rise(1)" },
            { "Maximum(2)", "Max(2)" },
            { "Minimum(2)", "Min(2)" },
            { "Fall Time(2)", "Fall(2)" },
            { "Frequency(2)", "Freq(2)" },
            { "Pk-Pk(2)", "Pk-Pk(2)" },
            { "Rise Time(2)", "Rise(2)" },
            { "Maximum(3)", "Max(3)" },
            { "Minimum(3)", "Min(3)" },
            { "Fall Time(3)", "Fall(3)" },
            { "Frequency(3)", "Freq(3)" },
            { "Pk-Pk(3)", "Pk-Pk(3)" },
            { "Rise Time(3)", "Rise(3)" },
            { "Maximum(4)", "Max(4)" },
            { "Minimum(4)", "Min(4)" },
            { "Fall Time(4)", "Fall(4)" },
            { "Frequency(4)", "Freq(4)" },
            { "Pk-Pk(4)", "Pk-Pk(4)" },
            { "Rise Time(4)", "Rise(4)" },
        };
        #endregion Private data members
    }
}
