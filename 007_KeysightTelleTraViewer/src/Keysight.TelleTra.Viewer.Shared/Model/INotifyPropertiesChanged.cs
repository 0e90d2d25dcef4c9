/*
 * Lets a model raise one event naming several changed properties together.
 */
using System;

namespace Keysight.TelleTra.Viewer.ViewModels
{
    internal interface INotifyPropertiesChanged
    {
        event EventHandler<PropertiesChangedEventArgs> PropertiesChanged;
    }
}
