using System;
using System.Collections.Generic;
using System.Linq;

namespace Keysight.CommandExpert.DataModel
{
    /// <summary>
    /// A datatype that can accept values of different units
    /// </summary>
    public class UnitaryScalarType : ScalarType, IEquatable<UnitaryScalarType>
    {
        /// <summary>
        /// Constructs a new instance of a UnitaryScalarType
        /// </summary>
        /// <param name="type">the basetype of the value, e.g. Double, String, uint16, etc.</param>
        /// <param name="defaultUnits">the unit string in which values are stored by default</param>
        /// <param name="availableUnits">the unit strings which values may be given in</param>
        public UnitaryScalarType(BaseType type, string defaultUnits, IEnumerable<string> availableUnits)
            : base(type)
        {
            DefaultUnits = defaultUnits;
            // The sequence is stored as passed, not copied, so GetHashCode and Equals enumerate it
            // again on every call and see any later change to it.
            AvailableUnits = availableUnits;
        }

        public string DefaultUnits { get; private set; }
        public IEnumerable<string> AvailableUnits { get; private set; }

        /// <summary>
        /// Gets the hash code corresponding to this type object
        /// </summary>
        /// <returns>hash code</returns>
        public override int GetHashCode()
        {
            // DefaultUnits and AvailableUnits must be non-null here. The unit hash depends on
            // order, as SequenceEqual in Equals does, and a null unit counts as 0. For example,
            // units with hashes a and b fold to (0*31+a)*31+b = 31a+b.
            return BaseType.GetHashCode() ^ DefaultUnits.GetHashCode() ^ AvailableUnits.Aggregate(0, (h, u) => unchecked(h * 31 + (u == null ? 0 : u.GetHashCode())));
        }

        /// <summary>
        /// Compares this object to the specified object and returns true if they are equal, otherwise, returns false.
        /// </summary>
        /// <param name="obj">the instance of UnitaryScalarType to which this instance is to be compared</param>
        /// <returns>true if obj and this object instance are equal, otherwise, returns false.</returns>
        public override bool Equals(object obj)
        {
            UnitaryScalarType other = obj as UnitaryScalarType;
            if (other != null)
            {
                return Equals(other);
            }
            return false;
        }

        /// <summary>
        /// Compares this object to the specified object and returns true if they are equal, otherwise, returns false.
        /// </summary>
        /// <param name="other">the other object to be compared</param>
        /// <returns>true if obj and this object instance are equal, otherwise, returns false.</returns>
        public override bool Equals(DataType other)
        {
            UnitaryScalarType otherUST = other as UnitaryScalarType;
            if (otherUST != null)
            {
                return Equals(otherUST);
            }
            return false;
        }

        /// <summary>
        /// Compares this object to the specified object and returns true if they are equal, otherwise, returns false.
        /// </summary>
        /// <param name="other">the other object to be compared</param>
        /// <returns>true if obj and this object instance are equal, otherwise, returns false.</returns>
        public bool Equals(UnitaryScalarType other)
        {
            // Units listed in a different order make the types unequal, which keeps Equals
            // consistent with GetHashCode.
            return base.Equals(other)
                && AvailableUnits.SequenceEqual(other.AvailableUnits)
                && DefaultUnits == other.DefaultUnits;
        }
    }
}
