// Stand-in for the oscilloscope device: SCPI syntax of the simulated scope (long or short mnemonics, any case,
// numeric suffixes, ';' compound messages, quoted strings, number formats, definite-length blocks).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace ScopeSim
{
    public static class Scpi
    {
        // The mnemonics the scope knows, headers and character data alike: upper case = short form; '#' = numeric suffix (default 1).
        private static readonly string[] Mnemonics = {
            "IDN", "ESR", "OPC", "RST", "CLS", "STB", "SAV", "RCL", "RUN", "STOP", "SINGle", "DIGitize", "AUToscale", "AMODE",
            "CHANnel#", "SCALe", "OFFSet", "PROBe", "DISPlay", "TIMebase", "RANGe", "POSition", "REFerence", "MODE", "VIEW", "MAIN",
            "ACQuire", "TYPE", "POINts", "ANALog", "SRATe", "AVERage", "TRIGger", "EDGE", "SOURce", "SLOPe", "LEVel", "SWEep",
            "WAVeform", "FORMat", "UNSigned", "STReaming", "PREamble", "DATA", "XORigin", "SYSTem", "ERRor", "NEXT",
            "OPERegister", "CONDition", "MEASure", "CLEar", "RESults", "VMAX", "VMIN", "VPP", "FREQuency", "RISetime", "FALLtime",
            "SENDvalid", "MARKer", "X1Y1source", "X2Y2source", "X1Position", "X2Position", "Y1Position", "Y2Position",
            "HARDcopy", "LAYout", "INKSaver", "SAVE", "IMAGe",
            // character data
            "NORMal", "MAXimum", "RAW", "BYTE", "WORD", "ASCii", "CENTer", "LEFT", "RIGHt", "WINDow", "XY", "ROLL", "RTIMe",
            "ETIMe", "SEGMented", "HRESolution", "PEAK", "POSitive", "NEGative", "EITHer", "ALTernate", "AUTO", "TRIGgered",
            "EXTernal", "LINE", "MEASurement", "MANual", "WAVeform", "PNG", "BMP", "COLor", "GRAYscale", "SCReen", "PORTrait",
            "LANDscape", "STRing", "RISing", "FALLing", "RATio", "DECibel", "FUNCtion", "MATH", "OFF", "ON"
        };
        private static readonly Dictionary<string, string> Forms = new Dictionary<string, string>();
        private static readonly HashSet<string> Suffixed = new HashSet<string>();

        static Scpi()
        {
            foreach (string m in Mnemonics)
            {
                string name = m.TrimEnd('#');
                int i = 0;
                while (i < name.Length && !char.IsLower(name[i])) i++;
                string shortForm = name.Substring(0, i);
                Forms[shortForm] = shortForm;
                Forms[name.ToUpperInvariant()] = shortForm;
                if (m.EndsWith("#", StringComparison.Ordinal)) Suffixed.Add(shortForm);
            }
        }

        /// <summary>Short form (with its suffix) of a mnemonic in any accepted form, or null when unknown.</summary>
        public static string Canon(string token)
        {
            string u = token.Trim().ToUpperInvariant();
            string s;
            if (Forms.TryGetValue(u, out s))
                return Suffixed.Contains(s) ? s + "1" : s;
            int d = u.Length;
            while (d > 0 && char.IsDigit(u[d - 1])) d--;
            if (d < u.Length && d > 0 && Forms.TryGetValue(u.Substring(0, d), out s) && Suffixed.Contains(s))
                return s + int.Parse(u.Substring(d), CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
            return null;
        }

        /// <summary>Splits on a separator outside quoted strings.</summary>
        public static List<string> Split(string text, char sep)
        {
            List<string> parts = new List<string>();
            StringBuilder sb = new StringBuilder();
            char quote = '\0';
            foreach (char c in text)
            {
                if (quote != '\0') { if (c == quote) quote = '\0'; }
                else if (c == '"' || c == '\'') quote = c;
                else if (c == sep) { parts.Add(sb.ToString()); sb.Clear(); continue; }
                sb.Append(c);
            }
            parts.Add(sb.ToString());
            return parts;
        }

        public static bool TryNumber(string text, out double value)
        {
            string t = text.Trim();
            if (double.TryParse(t, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                return true;
            // a number followed by a unit, e.g. 500mV, 1E-3 s
            int i = 0;
            while (i < t.Length && "+-.0123456789eE".IndexOf(t[i]) >= 0) i++;
            while (i > 0 && (t[i - 1] == 'e' || t[i - 1] == 'E')) i--;
            if (i == 0 || !double.TryParse(t.Substring(0, i), NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                return false;
            string unit = t.Substring(i).Trim();
            if (unit.Length > 1 && "munpkMG".IndexOf(unit[0]) >= 0 && char.IsLetter(unit[1]))
                value *= Math.Pow(10, new Dictionary<char, int> { { 'm', -3 }, { 'u', -6 }, { 'n', -9 }, { 'p', -12 }, { 'k', 3 }, { 'M', 6 }, { 'G', 9 } }[unit[0]]);
            return unit.Length == 0 || char.IsLetter(unit[0]);
        }

        /// <summary>A parameter in the form the scope stores and returns it: number, 1/0, short mnemonic or bare string.</summary>
        public static string Value(string text)
        {
            string t = text.Trim();
            double d;
            if (t.Length > 1 && (t[0] == '"' || t[0] == '\'') && t[t.Length - 1] == t[0])
                return t.Substring(1, t.Length - 2);
            string c = Canon(t);
            if (c == "ON") return "1";
            if (c == "OFF") return "0";
            if (c != null) return c;
            if (TryNumber(t, out d)) return Number(d);
            return t.ToUpperInvariant();
        }

        /// <summary>NR1 for whole numbers, NR3 otherwise.</summary>
        public static string Number(double d)
        {
            if (d == Math.Floor(d) && Math.Abs(d) < 1e9)
                return ((long)d).ToString(CultureInfo.InvariantCulture);
            return d.ToString("0.00000000E+00", CultureInfo.InvariantCulture);
        }

        /// <summary>IEEE 488.2 definite-length block: #8nnnnnnnn followed by the bytes.</summary>
        public static byte[] Block(byte[] data)
        {
            byte[] head = Encoding.ASCII.GetBytes("#8" + data.Length.ToString("D8", CultureInfo.InvariantCulture));
            byte[] all = new byte[head.Length + data.Length];
            head.CopyTo(all, 0);
            data.CopyTo(all, head.Length);
            return all;
        }
    }
}
