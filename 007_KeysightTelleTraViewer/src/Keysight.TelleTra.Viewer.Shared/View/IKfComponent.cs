/*
 * Marks a view component that exposes the model it presents.
 */
using Keysight.TelleTra.Viewer.ViewModels;

namespace Keysight.TelleTra.Viewer
{
    internal interface IKfComponent
    {
        KfModel Model { get; }
    }
}
