/*
 * Notified with the name and handler when data is bound.
 */
using Keysight.TelleTra.Viewer.ViewModels;

namespace Keysight.TelleTra.Viewer
{
    internal interface IOnDataBindingListener
    {
        void OnDataBinding(string name, DatumHandler datumHandler);
    }
}
