/*
 * Named list of format command value strings, exposed through getters only.
 */
using System.Collections.Generic;

namespace Keysight.CommandExpert.InstrumentAbstraction.Scpi
{
    public interface IScpiFormatCommandList
    {
        string Name { get; }

        IList<string> FormatCommandValues { get; }
    }
}
