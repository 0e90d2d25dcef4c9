using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;

namespace Keysight.CommandExpert.DataModel
{
    /// <summary>
    /// An enumeration over a scalar base type. Two enum types are equal only when they are the same instance.
    /// </summary>
    public class EnumType : ScalarType
    {
        public EnumType(BaseType baseType, string name, IList<NamedValue> values)
            : base(baseType)
        {
            Name = name;
            Values = new ReadOnlyCollection<NamedValue>(values);
        }

        public string Name { get; private set; }

        public IList<NamedValue> Values { get; private set; }

        public override bool Equals(object obj)
        {
            return ReferenceEquals(this, obj);
        }

        public override bool Equals(DataType other)
        {
            return ReferenceEquals(this, other);
        }

        public override int GetHashCode()
        {
            return RuntimeHelpers.GetHashCode(this);
        }
    }
}
