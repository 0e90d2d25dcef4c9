/*
 * Lets a model be handed the touch controller; the property is write-only.
 */
using Keysight.CommunicationsFabric.Debug;
using Keysight.CommunicationsFabric.Protocol;
using Keysight.TelleTra.Viewer;
using Keysight.TelleTra.Viewer.ViewModels;

namespace Keysight.TelleTra.Viewer
{
    internal interface ITouchModel
    {
        TouchController TouchController { set; }
    }
}
