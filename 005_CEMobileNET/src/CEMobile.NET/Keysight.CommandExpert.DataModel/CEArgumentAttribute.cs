/*
 * Settable metadata, allowed only on parameters and not inherited, describing one generated method
 * argument: its value kind, a possible type, an enum flag and a SCPI numeric range.
 */
using System;

namespace Keysight.CommandExpert.DataModel
{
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
