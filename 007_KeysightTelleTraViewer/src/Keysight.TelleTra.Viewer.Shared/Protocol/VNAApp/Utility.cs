/*
 * Lists what a layout spec can measure and the comparison operators a spec can apply.
 */
namespace Keysight.TelleTra.Viewer
{
    enum SpecMeasurement
    {
        Width,
        Height,
        Ratio,
        PanelWidth,
        PanelHeight,
        PanelRatio
    }
    enum SpecOp
    {
        None,
        LessThan,
        LessThanEqual,
        Equal,
        GreaterThan,
        GreaterThanEqual
    }
}
