using System.Collections.Generic;

namespace Keysight.CommandExpert.InstrumentAbstraction
{
    /// <summary>
    /// A resource that can be invoked with one of its syntaxes.
    /// </summary>
    public interface IBehavior : IResource
    {
        IList<IBehaviorDescription> Syntaxes { get; }

        object[] Invoke(int syntax, params object[] parameters);

        object[] Invoke(uint syntax, params object[] parameters)
        {
            return Invoke((int)syntax, parameters);
        }
    }
}
