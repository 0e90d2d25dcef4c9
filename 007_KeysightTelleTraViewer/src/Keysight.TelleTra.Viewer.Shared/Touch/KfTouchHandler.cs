/*
 * Names the stages of a flick gesture and the touch gesture kinds, slide or pinch along either
 * axis, with unknown as zero, the default.
 */
using Keysight.CommunicationsFabric.Debug;
using Keysight.CommunicationsFabric.Protocol;
using Keysight.TelleTra.Viewer.ViewModels;

namespace Keysight.TelleTra.Viewer
{
    public enum FlickState
    {
        FLICK_NONE,
        FLICK_START,
        FLICK_ONGOING,
        FLICK_FINISH
    }

    public enum TouchType
    {
        T_TOUCH_UNKNOWN = 0,

        T_SLIDE_X,
        T_SLIDE_Y,
        T_PINCH_X,
        T_PINCH_Y
    }
}
