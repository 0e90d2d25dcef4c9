/*
 * Pairs one data type with a list of SCPI formats; the list starts empty and stays mutable, so
 * callers fill it after construction.
 */
using System.Collections.Generic;
using Keysight.CommandExpert.DataModel;

namespace Keysight.CommandExpert.Scpi
{
    public class ScpiTypeAndFormats
    {
        public ScpiTypeAndFormats(DataType type)
        {
            Type = type;
            Formats = new List<ScpiDataFormat>();
        }

        public DataType Type { get; private set; }

        public List<ScpiDataFormat> Formats { get; private set; }
    }
}
