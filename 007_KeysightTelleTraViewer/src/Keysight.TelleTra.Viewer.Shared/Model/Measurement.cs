/*
 * Enumerates the option sets for grids, child layout, autoscaling, scale limits, labels, speech
 * and touch capture that measurement display settings choose among.
 */
using Keysight.CommunicationsFabric.Debug;

namespace Keysight.TelleTra.Viewer.ViewModels
{
    internal enum GridMode { Fixed, Hybrid1, Variable };
    internal enum ChildLayout { Overlay, Stack };
    internal enum AutoScaleMode { Data, Settings, Off }
    internal enum AutoScaleAction { None, AllData, VisibleData }
    internal enum ScaleLimits { Auto, Data }
    internal enum LabelsMode { None, Grids, Time, Duration }
    internal enum LabelsTheme { None, StartStop, CenterSpan }
    internal enum SpeakMode { Off, OnChange, OnUpdate }
    internal enum KfCaptureTouchEvents { None, Self, All, Auto }
}
