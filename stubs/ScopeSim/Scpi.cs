// Stand-in for the oscilloscope device: SCPI syntax of the simulated scope (long or short mnemonics, any case,
// numeric suffixes, ';' compound messages, number formats, definite-length blocks).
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
            "IDN", "ESR", "SAV", "RCL", "RUN", "DIGitize", "AUToscale", "AMODE",
            "CHANnel#", "SCALe", "OFFSet", "PROBe", "DISPlay", "TIMebase", "RANGe", "POSition", "REFerence", "MODE", "VIEW", "MAIN",
            "ACQuire", "TYPE", "POINts", "ANALog", "SRATe", "AVERage", "TRIGger", "EDGE", "SOURce", "SLOPe", "LEVel", "SWEep",
            "WAVeform", "FORMat", "UNSigned", "STReaming", "PREamble", "DATA", "XORigin", "SYSTem", "ERRor",
            "OPERegister", "CONDition", "MEASure", "CLEar", "RESults", "VMAX", "VMIN", "VPP", "FREQuency", "RISetime", "FALLtime",
            "SENDvalid", "MARKer", "X1Y1source", "X2Y2source", "X1Position", "X2Position", "Y1Position", "Y2Position",
            "HARDcopy", "LAYout", "INKSaver", "SAVE", "IMAGe",
            // character data
            "NORMal", "BYTE", "CENTer", "LEFT", "RIGHt", "RTIMe", "HRESolution", "PEAK", "POSitive", "NEGative", "EITHer",
            "ALTernate", "AUTO", "EXTernal", "LINE", "MEASurement", "PNG", "COLor", "SCReen", "PORTrait", "STRing", "RISing"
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

        public static bool TryNumber(string text, out double value)
        {
            return double.TryParse(text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out value);
        }

        /// <summary>A parameter in the form the scope stores and returns it: number, short mnemonic or bare string.</summary>
        public static string Value(string text)
        {
            string t = text.Trim();
            double d;
            string c = Canon(t);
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
