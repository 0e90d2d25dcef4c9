/*
 * Stores a default suffix and a collection of available suffixes, both fixed at construction; the
 * collection is kept as passed, not copied.
 */
using System.Collections.Generic;

namespace Keysight.CommandExpert.Scpi
{
    public class ScpiSuffixFormat
    {
        public ScpiSuffixFormat(string defaultSuffix, ICollection<string> availableSuffixes)
        {
            DefaultSuffix = defaultSuffix;
            AvailableSuffixes = availableSuffixes;
        }

        public string DefaultSuffix { get; private set; }

        public ICollection<string> AvailableSuffixes { get; private set; }
    }
}
