/*
 * A value with a display name and alias names; the two-argument constructor makes the name its
 * only alias.
 */
using System.Collections.Generic;

namespace Keysight.CommandExpert.DataModel
{
    public class NamedValue
    {
        public NamedValue(string name, object value)
            : this(name, value, new List<string> { name })
        {
        }

        public NamedValue(string name, object value, IList<string> aliases)
        {
            Name = name;
            Value = value;
            // The given list is stored as passed, not copied.
            Aliases = aliases;
        }

        public string Name { get; private set; }

        public object Value { get; private set; }

        public IList<string> Aliases { get; private set; }
    }
}
