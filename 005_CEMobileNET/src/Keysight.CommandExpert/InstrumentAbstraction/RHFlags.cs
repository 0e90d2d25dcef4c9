using System;

namespace Keysight.CommandExpert.InstrumentAbstraction
{
    /// <summary>
    /// Options for loading a resource hierarchy (ISource).
    /// </summary>
    [Flags]
    public enum RHFlags
    {
        None = 0,
        Runtime = 1,
        Simulate = 2,
        Singleton = 4,
        CorrectErrors = 8,
        PerformInitialization = 16
    }
}
