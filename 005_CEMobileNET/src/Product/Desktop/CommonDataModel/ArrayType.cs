using System;

namespace Keysight.CommandExpert.DataModel
{
    /// <summary>
    /// Array Types.
    /// </summary>
    public class ArrayType : DataType, IEquatable<ArrayType>
    {
        private Type _type;
        private object _default;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="elementType">Array value type.</param>
        /// <param name="dimensions">The number of dimensions of the array.</param>
        public ArrayType(DataType elementType, Int32 dimensions)
        {
            // The CLR allows array ranks from 1 to 32.
            if (dimensions < 1 || dimensions > 32)
            {
                throw new ArgumentException("dimensions must be in the range [1,32].");
            }

            if (elementType == null)
            {
                throw new ArgumentNullException("elementType");
            }

            this.ElementType = elementType;
            this.Dimensions = dimensions;

            // MakeArrayType() gives the zero-based vector T[]; MakeArrayType(1) would give the
            // distinct rank-1 type T[*], so rank 1 needs the parameterless form.
            if (dimensions == 1)
            {
                _type = elementType.SystemType.MakeArrayType();
            }
            else
            {
                _type = elementType.SystemType.MakeArrayType(dimensions);
            }

            // The default value is an empty array with every length zero, e.g. int[0,0] for two
            // dimensions; the lengths are boxed ints passed to the array constructor.
            object [] lengths = new object[Dimensions];
            for(int i = 0; i < Dimensions; ++i)
            {
                lengths[i] = 0;
            }

            _default = Activator.CreateInstance(_type, lengths);
        }

        /// <summary>
        /// Gets the default value.
        /// </summary>
        public override object DefaultValue
        {
            get
            {
                return _default;
            }
        }

        /// <summary>
        /// Gets the element type.
        /// </summary>
        public DataType ElementType
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the dimensions.
        /// </summary>
        public Int32 Dimensions
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the original System.Type.
        /// </summary>
        public override Type SystemType
        {
            get { return _type; }
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>A hash code for this instance.</returns>
        public override int GetHashCode()
        {
            // Uses the same fields as Equals, so equal types hash alike.
            return ElementType.GetHashCode() ^ Dimensions.GetHashCode();
        }

        /// <summary>
        /// Determines whether the specified object is equal to this instance.
        /// </summary>
        public override bool Equals(object obj)
        {
            ArrayType type;
            if ((type = obj as ArrayType) != null)
            {
                return this.Equals(type);
            }

            return false;
        }

        /// <summary>
        /// Determines whether the specified data type is equal to this instance.
        /// </summary>
        public override bool Equals(DataType other)
        {
            ArrayType type;
            if ((type = other as ArrayType) != null)
            {
                return this.Equals(type);
            }
            return false;
        }

        /// <summary>
        /// Determines whether the specified array type is equal to this instance.
        /// </summary>
        public bool Equals(ArrayType other)
        {
            if (other != null)
            {
                // The exact runtime type must match, so an ArrayType never equals an instance of a
                // derived class.
                return this.GetType() == other.GetType()
                    && this.ElementType.Equals(other.ElementType)
                    && this.Dimensions == other.Dimensions;
            }
            return false;
        }
    }
}
