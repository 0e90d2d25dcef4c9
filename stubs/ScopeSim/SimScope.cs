// Stand-in for the oscilloscope device: the simulated 4-channel (or 2-channel) scope. It keeps the settings it is sent and reads them
// back; waveform data, preamble and measurements are computed from those settings (channel scale and offset, timebase,
// trigger) and one sine signal per channel. SYSTem:ERRor? reports commands it does not know.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;

namespace ScopeSim
{
    public sealed class SimScope
    {
        public readonly int Channels;   // 2 for a 2-channel model (e.g. DSO-X 3012A: the digit before the last character), else 4
        private static readonly double[] Amplitude = { 1.0, 0.5, 2.0, 0.25 };   // V
        private static readonly double[] Frequency = { 1e3, 2e3, 500, 4e3 };    // Hz

        public string Idn { get; private set; }
        private readonly bool _infiniium;
        private Dictionary<string, string> _set = new Dictionary<string, string>();
        private readonly Dictionary<int, Dictionary<string, string>> _saved = new Dictionary<int, Dictionary<string, string>>();
        private readonly Queue<string> _errors = new Queue<string>();
        private readonly List<string> _meas = new List<string>();   // displayed measurements, e.g. "VMAX,CHAN1"
        /// <summary>
        /// The noise generator has a fixed seed, so the same run of commands gives the same samples
        /// every time, unlike the random noise of a real input.
        /// </summary>
        private readonly Random _noise = new Random(1);
        private readonly DateTime _t0 = DateTime.UtcNow;
        private bool _running = true;
        private int _esr;
        private double _acqTime;   // time of the last acquisition (s)

        public SimScope(string model, string firmware = null, string manufacturer = null)
        {
            switch (model)
            {
                case "3000": model = "DSO-X 3034A"; break;
                case "6000": model = "DSO6054A"; break;
                case "9000": model = "DSO9254A"; break;
            }
            string m = model.Replace("-", "").Replace(" ", "").ToUpperInvariant();
            _infiniium = m.StartsWith("DSO9") || m.StartsWith("MSO9") || m.StartsWith("DSOS") || m.StartsWith("MSOS") || m.StartsWith("DSOX9") || m.StartsWith("MSOX9");
            if (firmware == null)
                firmware = _infiniium ? "06.40.00901" : m.StartsWith("DSOX") || m.StartsWith("MSOX") ? "07.50.2021102830" : "06.20.0002";
            // The serial number is fixed and the firmware is picked by model family, unlike a real
            // instrument, which reports its own.
            Idn = (manufacturer ?? "Keysight Technologies") + "," + model + ",MY00000001," + firmware;
            Channels = model.Length > 1 && model[model.Length - 2] == '2' ? 2 : 4;
            Reset();
        }

        private void Reset()
        {
            _set = new Dictionary<string, string>();
            for (int ch = 1; ch <= Channels; ch++)
            {
                string c = "CHAN" + ch + ":";
                _set[c + "SCAL"] = "0.5";
                _set[c + "OFFS"] = "0";
                _set[c + "DISP"] = "1";
                _set[c + "PROB"] = _infiniium ? "1,RAT" : "1";
                _set["TRIG:LEV:CHAN" + ch] = "0";
            }
            string[] defaults = {
                "TIM:SCAL", "0.0002", "TIM:POS", "0", "TIM:REF", "CENT", "TIM:MODE", "MAIN", "TIM:VIEW", "MAIN",
                "ACQ:TYPE", "NORM", "ACQ:POIN", "1000", "TRIG:SOUR", "CHAN1", "TRIG:SLOP", "POS", "TRIG:SWE", "AUTO",
                "WAV:SOUR", "CHAN1", "WAV:UNS", "0", "WAV:POIN", "1000", "AUT:AMODE", "NORM", "MEAS:SEND", "0",
                "MARK:X1Y1", "CHAN1", "MARK:X2Y2", "CHAN1", "MARK:X1P", "9.9E+37", "MARK:X2P", "9.9E+37", "MARK:Y1P", "9.9E+37", "MARK:Y2P", "9.9E+37" };
            for (int i = 0; i < defaults.Length; i += 2)
                _set[defaults[i]] = defaults[i + 1];
            _running = true;
            _meas.Clear();
        }

        /// <summary>A key pressed on the front panel: the event status register reports a user request (URQ, bit 6).</summary>
        public void PressKey() { lock (this) _esr |= 0x40; }

        /// <summary>Runs one program message (a line); returns the reply with its newline, or null when nothing is queried.</summary>
        public byte[] Execute(string message, Action<string> log = null)
        {
            lock (this)
            {
                List<byte[]> replies = new List<byte[]>();
                List<string> path = new List<string>();
                foreach (string unit in message.Split(';'))
                {
                    string u = unit.Trim();
                    if (u.Length == 0) continue;
                    int sp = u.IndexOfAny(new[] { ' ', '\t' });
                    string header = sp < 0 ? u : u.Substring(0, sp);
                    List<string> args = sp < 0 ? new List<string>() : u.Substring(sp + 1).Split(',').Select(a => a.Trim()).ToList();
                    bool query = header.EndsWith("?", StringComparison.Ordinal);
                    header = header.TrimEnd('?');
                    List<string> tokens;
                    if (header.StartsWith("*", StringComparison.Ordinal))
                        tokens = new List<string> { header.Substring(1) };
                    else
                    {
                        tokens = header.StartsWith(":", StringComparison.Ordinal) ? new List<string>() : new List<string>(path);
                        tokens.AddRange(header.TrimStart(':').Split(':'));
                        path = tokens.Take(tokens.Count - 1).ToList();
                    }
                    string key = Key(tokens);
                    byte[] reply = null;
                    bool known;
                    try { known = key != null && Run(key, query, args, out reply); }
                    catch (Exception) { known = true; Error(-200, "Execution error"); }
                    if (!known)
                    {
                        Error(-113, "Undefined header");
                        if (log != null) log("ScopeSim: unknown command: " + u);
                    }
                    if (reply != null) replies.Add(reply);
                }
                if (replies.Count == 0) return null;
                List<byte> all = new List<byte>();
                for (int i = 0; i < replies.Count; i++)
                {
                    if (i > 0) all.Add((byte)';');
                    all.AddRange(replies[i]);
                }
                all.Add((byte)'\n');
                return all.ToArray();
            }
        }

        // Canonical key: short forms joined by ':', optional default nodes left out, aliases joined.
        private static string Key(List<string> tokens)
        {
            List<string> parts = new List<string>();
            foreach (string t in tokens)
            {
                string c = Scpi.Canon(t);
                if (c == null) return null;
                string k = string.Join(":", parts);
                if ((k == "TRIG" && c == "EDGE") || (k == "TIM" && c == "MAIN")
                    || ((k == "ACQ:POIN" || k == "ACQ:SRAT") && c == "ANAL"))
                    continue;
                parts.Add(c);
            }
            string key = string.Join(":", parts);
            if (key.StartsWith("CHAN", StringComparison.Ordinal) && key.EndsWith(":DISP:OFFS", StringComparison.Ordinal))
                key = key.Replace(":DISP:OFFS", ":OFFS");   // Infiniium display offset: the channel offset
            return key;
        }

        private void Error(int code, string text)
        {
            if (_errors.Count < 30) _errors.Enqueue(code.ToString(CultureInfo.InvariantCulture) + ",\"" + text + "\"");
            _esr |= 0x20;
        }

        private static byte[] Text(string s) { return Encoding.ASCII.GetBytes(s); }
        private double Num(string key) { double d; Scpi.TryNumber(_set[key].Split(',')[0], out d); return d; }
        private int SourceChannel() { string s = _set["WAV:SOUR"]; return s.StartsWith("CHAN", StringComparison.Ordinal) ? int.Parse(s.Substring(4), CultureInfo.InvariantCulture) : 0; }
        private bool Shown(int ch) { return ch >= 1 && ch <= Channels && _set["CHAN" + ch + ":DISP"] == "1"; }

        private bool Run(string key, bool query, List<string> args, out byte[] reply)
        {
            reply = null;
            double d;
            switch (key)
            {
                case "IDN": if (query) reply = Text(Idn); return query;
                case "ESR": reply = Text(_esr.ToString(CultureInfo.InvariantCulture)); _esr = 0; return query;
                case "SAV":
                    if (query || args.Count < 1) return false;
                    Scpi.TryNumber(args[0], out d);
                    // Saved setups exist only in this object's memory and are lost with it, unlike
                    // a real scope's setup memories, which survive a power cycle.
                    _saved[(int)d] = new Dictionary<string, string>(_set);
                    return true;
                case "RCL":
                    if (query || args.Count < 1) return false;
                    Dictionary<string, string> saved;
                    Scpi.TryNumber(args[0], out d);
                    if (_saved.TryGetValue((int)d, out saved)) _set = new Dictionary<string, string>(saved);
                    else Error(-222, "Data out of range");
                    return true;
                case "RUN": _running = true; return !query;
                // Digitizing only records the current time as the acquisition time and returns at
                // once, while a real scope waits for a trigger and fills its acquisition memory
                // first.
                case "DIG": Acquire(); _running = false; return !query;
                case "AUT": if (!query) Autoscale(); return !query;
                case "OPER:COND": reply = Text(_running ? "8" : "0"); return query;
                case "SYST:ERR":
                    if (!query) return false;
                    reply = Text(_errors.Count > 0 ? _errors.Dequeue() : _infiniium ? "0,\"No error\"" : "+0,\"No error\"");
                    return true;
                case "TIM:RANG":
                    if (query) reply = Text(Scpi.Number(Num("TIM:SCAL") * 10));
                    else if (args.Count > 0 && Scpi.TryNumber(args[0], out d)) _set["TIM:SCAL"] = Scpi.Number(d / 10);
                    return true;
                case "TRIG:LEV":
                    {
                        string src = args.Select(Scpi.Canon).FirstOrDefault(c => c != null && c.StartsWith("CHAN", StringComparison.Ordinal)) ?? _set["TRIG:SOUR"];
                        if (!_set.ContainsKey("TRIG:LEV:" + src)) { Error(-224, "Illegal parameter value"); return true; }
                        if (query) reply = Text(_set["TRIG:LEV:" + src]);
                        else foreach (string a in args) if (Scpi.TryNumber(a, out d)) _set["TRIG:LEV:" + src] = Scpi.Number(d);
                        return true;
                    }
                case "WAV:POIN":
                    if (query) reply = Text(Shown(SourceChannel()) ? _set["WAV:POIN"] : "0");
                    else foreach (string a in args)
                        {
                            if (Scpi.TryNumber(a, out d)) _set["WAV:POIN"] = Scpi.Number(Math.Max(1, Math.Min(d, 1000)));
                            else _set["WAV:POIN:MODE"] = Scpi.Value(a);
                        }
                    return true;
                case "WAV:TYPE": reply = Text(_set["ACQ:TYPE"]); return query;
                case "WAV:XOR": reply = Text(Scpi.Number(XOrigin())); return query;
                case "WAV:PRE": reply = query ? Text(Preamble()) : null; return query;
                case "WAV:DATA": reply = query ? Scpi.Block(WaveData()) : null; return query;
                case "MEAS:CLE": _meas.Clear(); return !query;
                case "MEAS:RES": reply = query ? Text(string.Join(",", _meas.Select(MeasName))) : null; return query;
                case "DISP:DATA": reply = query ? Scpi.Block(Png()) : null; return query;
            }
            if (key.StartsWith("MEAS:", StringComparison.Ordinal) && key != "MEAS:SEND")
                return Measure(key.Substring(5), query, args, out reply);
            // plain settings: kept as set, read back as kept
            if (query)
            {
                if (!_set.ContainsKey(key)) return false;
                reply = Text(_set[key]);
                return true;
            }
            if (args.Count == 0) return false;
            // Settings are kept as the text sent (after Scpi.Value) and read back unchanged, with
            // no range check or rounding, unlike a real scope, which coerces values and answers in
            // its own number format.
            _set[key] = string.Join(",", args.Select(Scpi.Value));
            return true;
        }

        // ---------------- acquisition ----------------

        private void Acquire() { _acqTime = (DateTime.UtcNow - _t0).TotalSeconds; }

        private double XOrigin()
        {
            double range = Num("TIM:SCAL") * 10;
            double refFrac = _set["TIM:REF"] == "LEFT" ? 0.1 : _set["TIM:REF"] == "RIGH" ? 0.9 : 0.5;
            return Num("TIM:POS") - range * refFrac;
        }

        private bool Unsigned() { return _set["WAV:UNS"] == "1"; }
        private double YIncrement(int ch) { return Num("CHAN" + ch + ":SCAL") / 32; }   // 8 divisions over 256 codes

        private string Preamble()
        {
            int ch = SourceChannel();
            if (!Shown(ch)) { Error(-222, "Data out of range"); ch = 1; }
            int n = (int)Num("WAV:POIN");
            double xinc = Num("TIM:SCAL") * 10 / n;
            string[] f = { "0", "0", n.ToString(CultureInfo.InvariantCulture), "1", Scpi.Number(xinc), Scpi.Number(XOrigin()), "0",
                Scpi.Number(YIncrement(ch)), Scpi.Number(Num("CHAN" + ch + ":OFFS")), Unsigned() ? "128" : "0" };
            return string.Join(",", f);
        }

        // The signal at a channel input at time t after the trigger of the acquisition.
        private double Signal(int ch, double t)
        {
            // Each channel carries one fixed sine from the tables above, whatever is set, unlike a
            // real scope, whose inputs show whatever is connected.
            double a = Amplitude[ch - 1], f = Frequency[ch - 1], phase;
            string trig = _set["TRIG:SOUR"];
            double level = Num("TRIG:LEV:" + (trig.StartsWith("CHAN", StringComparison.Ordinal) ? trig : "CHAN1"));
            if (trig == "CHAN" + ch && Math.Abs(level) < a)
            {
                phase = Math.Asin(level / a);                            // triggered on this channel's edge at t = 0
                if (_set["TRIG:SLOP"] == "NEG") phase = Math.PI - phase;
            }
            else
                phase = 2 * Math.PI * f * _acqTime;                     // not locked to the trigger: moves between acquisitions
            return a * Math.Sin(2 * Math.PI * f * t + phase);
        }

        // The samples of a channel in volts, as digitized on screen (noise, clipping to the 8 divisions).
        private double[] Samples(int ch, out byte[] codes)
        {
            if (_running) Acquire();
            int n = (int)Num("WAV:POIN");
            double xinc = Num("TIM:SCAL") * 10 / n, x0 = XOrigin(), yinc = YIncrement(ch), offs = Num("CHAN" + ch + ":OFFS");
            bool uns = Unsigned();
            codes = new byte[n];
            double[] v = new double[n];
            for (int i = 0; i < n; i++)
            {
                double s = Signal(ch, x0 + i * xinc) + Amplitude[ch - 1] * 0.01 * (_noise.NextDouble() - 0.5);
                int code = (int)Math.Round((s - offs) / yinc);
                code = uns ? Math.Max(0, Math.Min(255, code + 128)) : Math.Max(-128, Math.Min(127, code));
                codes[i] = (byte)code;
                v[i] = (code - (uns ? 128 : 0)) * yinc + offs;
            }
            return v;
        }

        private byte[] WaveData()
        {
            int ch = SourceChannel();
            if (!Shown(ch)) { Error(-222, "Data out of range"); return new byte[0]; }
            byte[] codes;
            Samples(ch, out codes);
            return codes;
        }

        private void Autoscale()
        {
            double[] steps = { 1, 2, 5 };
            Func<double, double> nice = x =>
            {
                double p = Math.Pow(10, Math.Floor(Math.Log10(x)));
                foreach (double s in steps) if (s * p >= x) return s * p;
                return 10 * p;
            };
            for (int ch = 1; ch <= Channels; ch++)
            {
                _set["CHAN" + ch + ":DISP"] = "1";
                // Autoscale sets scales from the known amplitudes instead of examining the inputs
                // as a real scope does; for channel 1, 2 × 1 V / 6 ≈ 0.333 is rounded up by nice
                // to 0.5 V per division.
                _set["CHAN" + ch + ":SCAL"] = Scpi.Number(nice(2 * Amplitude[ch - 1] / 6));
                _set["CHAN" + ch + ":OFFS"] = "0";
            }
            _set["TIM:SCAL"] = Scpi.Number(nice(2 / Frequency[0] / 10));
            _set["TIM:POS"] = "0";
            _set["TRIG:SOUR"] = "CHAN1";
            _set["TRIG:LEV:CHAN1"] = "0";
            _set["TRIG:SLOP"] = "POS";
            _running = true;
        }

        // ---------------- measurements ----------------

        private string MeasName(string m)
        {
            string[] p = m.Split(',');
            string ch = "(" + p[1].Substring(4) + ")";
            switch (p[0])
            {
                case "VMAX": return (_infiniium ? "V max" : "Maximum") + ch;
                case "VMIN": return (_infiniium ? "V min" : "Minimum") + ch;
                case "VPP": return (_infiniium ? "V p-p" : "Pk-Pk") + ch;
                case "FREQ": return "Frequency" + ch;
                case "RIS": return (_infiniium ? "Rise time" : "Rise Time") + ch;
                default: return (_infiniium ? "Fall time" : "Fall Time") + ch;
            }
        }

        private bool Measure(string what, bool query, List<string> args, out byte[] reply)
        {
            reply = null;
            if (what != "VMAX" && what != "VMIN" && what != "VPP" && what != "FREQ" && what != "RIS" && what != "FALL")
                return false;
            string src = args.Count > 0 ? Scpi.Canon(args[0]) : _set["WAV:SOUR"];
            int ch = src != null && src.StartsWith("CHAN", StringComparison.Ordinal) ? int.Parse(src.Substring(4), CultureInfo.InvariantCulture) : 0;
            if (ch < 1 || ch > Channels) { Error(-224, "Illegal parameter value"); return true; }
            string m = what + "," + src;
            if (!_meas.Contains(m)) _meas.Add(m);
            if (!query) return true;
            double value = 9.9e37;
            if (Shown(ch))
            {
                byte[] codes;
                double[] v = Samples(ch, out codes);
                double max = v.Max(), min = v.Min(), f = Frequency[ch - 1];
                bool swing = max - min > Amplitude[ch - 1];
                switch (what)
                {
                    case "VMAX": value = max; break;
                    case "VMIN": value = min; break;
                    case "VPP": value = max - min; break;
                    case "FREQ": value = swing ? f : 9.9e37; break;
                    // Rise and fall times come from a formula for an ideal sine, not from the
                    // samples as on a real scope; at 1 kHz it gives asin(0.8)/(π × 1000) ≈ 0.295
                    // ms.
                    default: value = swing ? Math.Asin(0.8) / (Math.PI * f) : 9.9e37; break;   // 10-90 % of a sine
                }
            }
            string r = Scpi.Number(value);
            if (_set["MEAS:SEND"] == "1") r += value == 9.9e37 ? ",1" : ",0";   // value,result state
            reply = Text(r);
            return true;
        }

        // ---------------- screen image ----------------

        // A blank 160x120 screen image as PNG.
        private static byte[] Png()
        {
            // The image is all black (every pixel byte zero) and never shows traces or settings,
            // unlike a real scope's screenshot of its display.
            const int w = 160, h = 120;
            MemoryStream raw = new MemoryStream();
            using (ZLibStream z = new ZLibStream(raw, CompressionLevel.Fastest, true))
                for (int y = 0; y < h; y++) { z.WriteByte(0); z.Write(new byte[w * 3], 0, w * 3); }
            MemoryStream png = new MemoryStream();
            png.Write(new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A }, 0, 8);
            Chunk(png, "IHDR", new byte[] { 0, 0, 0, w, 0, 0, 0, h, 8, 2, 0, 0, 0 });
            Chunk(png, "IDAT", raw.ToArray());
            Chunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }

        private static void Chunk(Stream s, string type, byte[] data)
        {
            byte[] t = Encoding.ASCII.GetBytes(type);
            byte[] len = BitConverter.GetBytes(data.Length).Reverse().ToArray();
            s.Write(len, 0, 4);
            s.Write(t, 0, 4);
            s.Write(data, 0, data.Length);
            uint crc = 0xFFFFFFFF;
            foreach (byte b in t.Concat(data))
            {
                crc ^= b;
                for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
            }
            byte[] c = BitConverter.GetBytes(~crc).Reverse().ToArray();
            s.Write(c, 0, 4);
        }
    }
}
