namespace Keysight.CommandExpert.DataModel
{
    /// <summary>
    /// What kind of values a generated method argument takes.
    /// </summary>
    public enum CEArgumentType
    {
        Other,
        NumericOrString,
        NumericRangeValueList,
        CategoricalRange,
        CategoricalRangeValueList,
        SimpleIntegerRange,
        SimpleRealRange
    }
}
