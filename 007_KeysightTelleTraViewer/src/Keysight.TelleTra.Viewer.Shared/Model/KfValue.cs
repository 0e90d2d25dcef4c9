/*
 * Declares a callback applying a value to a model, a receiver for attribute maps, and a handler
 * for system attribute changes.
 */
using Keysight.CommunicationsFabric.Protocol;
using Keysight.CommunicationsFabric.Debug;
using Keysight.TelleTra.AppLibrary;
using Keysight.TelleTra.Viewer.ViewModels;

public delegate void AttributeType<T>(T model, object value);

namespace Keysight.TelleTra.Viewer
{
    public interface ISetAttributesHandler
    {
        void SetAttributes(ArgMap attributes);
    }

    internal delegate void SystemAttributesChangedEventHandler(object mApp, SystemAttributesChangedEventArgs ea);
}
