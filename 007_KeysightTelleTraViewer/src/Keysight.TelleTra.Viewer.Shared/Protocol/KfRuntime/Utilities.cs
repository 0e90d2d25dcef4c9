/*
 * Text style flags; Bold and Italic combine, Normal means neither.
 */
using Keysight.TelleTra.Viewer.ViewModels;
using System;

namespace Keysight.TelleTra.Viewer.ViewModels
{
    [Flags]
    public enum TextStyle
    {
        Normal = 0,
        Bold = 0x01,
        Italic = 0x02
    }
}
