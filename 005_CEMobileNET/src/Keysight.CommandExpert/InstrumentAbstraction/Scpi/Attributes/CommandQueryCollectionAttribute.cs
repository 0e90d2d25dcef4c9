using System;

namespace Keysight.CommandExpert.InstrumentAbstraction.Scpi.Attributes
{
    /// <summary>
    /// Marks a generated class as the commands and queries of one SCPI node path.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class CommandQueryCollectionAttribute : Attribute
    {
        public CommandQueryCollectionAttribute(string path)
        {
            Path = path;
        }

        public string Path { get; private set; }
    }
}
