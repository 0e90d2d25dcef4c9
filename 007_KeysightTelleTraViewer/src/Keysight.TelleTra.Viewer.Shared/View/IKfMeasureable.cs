/*
 * Lets a view report whether it measures and its size within constraints.
 */
using System.Drawing;

namespace Keysight.TelleTra.Viewer
{
    internal interface IKfMeasureable
    {
        bool IsMeasurable { get; }
        SizeF Measure(float widthConstraint, float heightConstraint);
    }
}
