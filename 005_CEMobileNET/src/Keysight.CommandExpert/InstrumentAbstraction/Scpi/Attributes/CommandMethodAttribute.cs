/*
 * Records on a generated method a syntax string and default, overlapped and hidden flags.
 * AllowMultiple lets one method carry several syntaxes, and Inherited = false keeps overrides from
 * picking the attribute up.
 */
using System;

namespace Keysight.CommandExpert.InstrumentAbstraction.Scpi.Attributes
{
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
}
