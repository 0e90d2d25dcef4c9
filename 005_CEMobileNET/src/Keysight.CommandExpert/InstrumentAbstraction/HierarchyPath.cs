/*
 * Wraps a path string and turns null into an empty string. Key splits on ':' or '/', drops empty
 * segments, joins with ':' and uppercases, so paths differing only in case or separator compare
 * equal.
 */
using System;

namespace Keysight.CommandExpert.InstrumentAbstraction
{
    /// <summary>
    /// A path in a hierarchy, e.g. "CHANnel:SCALe" or "Visa/IOProtocol".
    /// </summary>
    public class HierarchyPath
    {
        private static readonly char[] _separators = new char[] { ':', '/' };

        public HierarchyPath(string path)
            : this(path, null)
        {
        }

        public HierarchyPath(string path, string qualifier)
        {
            Path = path ?? string.Empty;
        }

        public string Path { get; private set; }

        public string Key
        {
            // For example, "Visa/IOProtocol" and "visa:ioprotocol" both give "VISA:IOPROTOCOL",
            // and "/a//b:" gives "A:B".
            get { return string.Join(":", Path.Split(_separators, StringSplitOptions.RemoveEmptyEntries)).ToUpperInvariant(); }
        }

        public override string ToString()
        {
            return Path;
        }
    }
}
