/*
 * Defines the image scaling choices and the line break modes that layout settings can pick from.
 */
using Keysight.CommunicationsFabric.Debug;

namespace Keysight.TelleTra.Viewer.ViewModels
{
    internal enum ImageScaleType
    {
        Center,
        CenterCrop,
        CenterInside,
        FitCenter,
        FitEnd,
        FitStart,
        FitXY
    }

    internal enum LineBreakMode
    {
        Word,
        Character
    }
}
