using System;

namespace Keysight.CommandExpert.InstrumentAbstraction
{
    /// <summary>
    /// A loaded instrument description: named hierarchies of resources over a connection.
    /// </summary>
    public interface ISource : IDisposable
    {
        void Connect();

        void Disconnect();

        void Reconnect();

        IPropertyValue GetNode(string hierarchy, HierarchyPath path);
    }
}
