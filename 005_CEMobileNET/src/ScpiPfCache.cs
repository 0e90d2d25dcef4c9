using System.Collections.Generic;
using Keysight.CommandExpert.DataModel;

namespace Keysight.CommandExpert.Scpi
{
    /// <summary>
    /// Parser-formatters shared while a source is generated.
    /// </summary>
    public class ScpiPfCache
    {
        public ScpiPfCache()
        {
            NR1EnumCache = new Dictionary<DataType, IParserFormatter>();
        }

        public Dictionary<DataType, IParserFormatter> NR1EnumCache { get; private set; }
    }
}
