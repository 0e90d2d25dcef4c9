using System;

namespace Keysight.CommandExpert.InstrumentAbstraction.Scpi.Attributes
{
    /// <summary>
    /// Marks a generated class as the commands and queries of one SCPI node path.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class CommandQueryCollectionAttribute : Attribute
    {
        public CommandQueryCollectionAttribute(string path)
        {
            Path = path;
        }

        public string Path { get; private set; }
    }

    /// <summary>
    /// Marks a generated method as a SCPI command syntax.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = false, AllowMultiple = true)]
    public sealed class CommandMethodAttribute : Attribute
    {
        public CommandMethodAttribute(string syntax, bool isDefault, bool isOverlapped, bool isHidden)
        {
            Syntax = syntax;
            IsDefault = isDefault;
            IsOverlapped = isOverlapped;
            IsHidden = isHidden;
        }

        public string Syntax { get; private set; }

        public bool IsDefault { get; private set; }

        public bool IsOverlapped { get; private set; }

        public bool IsHidden { get; private set; }
    }

    /// <summary>
    /// Marks a generated method as a SCPI query syntax.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = false, AllowMultiple = true)]
    public sealed class QueryMethodAttribute : Attribute
    {
        public QueryMethodAttribute(string syntax, bool isDefault, bool isOverlapped, bool isHidden)
        {
            Syntax = syntax;
            IsDefault = isDefault;
            IsOverlapped = isOverlapped;
            IsHidden = isHidden;
        }

        public string Syntax { get; private set; }

        public bool IsDefault { get; private set; }

        public bool IsOverlapped { get; private set; }

        public bool IsHidden { get; private set; }
    }
}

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

    /// <summary>
    /// Describes a generated method argument.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter, Inherited = false)]
    public sealed class CEArgumentAttribute : Attribute
    {
        public Type PossibleType { get; set; }

        public CEArgumentType Type { get; set; }

        public bool IsEnum { get; set; }

        public double MinimumScpiValue { get; set; }

        public double MaximumScpiValue { get; set; }
    }
}
