using System;
using System.Collections.Generic;

namespace Keysight.CommandExpert.DataModel
{
    /// <summary>
    /// Represents a data type in the Command Expert data model.
    /// </summary>
    public abstract class DataType : IEquatable<DataType>
    {
        /// <summary>
        /// Gets the default value.
        /// </summary>
        public abstract object DefaultValue { get; }

        /// <summary>
        /// Gets the original System.Type.
        /// </summary>
        public abstract System.Type SystemType { get; }

        /// <summary>
        /// Returns a 32-bit signed integer hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer hash code.</returns>
        public abstract override int GetHashCode();

        /// <summary>
        /// Determines whether the specified <see cref="System.Object">Object</see> is equal to the current <see cref="DataType"/>.
        /// </summary>
        public abstract override bool Equals(object obj);

        /// <summary>
        /// Determines whether the specified <see cref="DataType"/> is equal to the current <see cref="DataType"/>.
        /// </summary>
        public abstract bool Equals(DataType other);

        /// <summary>
        /// Initializes a new instance of the <see cref="DataType"/> class.
        /// </summary>
        protected DataType()
        {
        }

        /// <summary>
        /// Gets the equivalent data type for the specified .NET type.
        /// </summary>
        /// <param name="systemType">The .NET type.</param>
        /// <returns>The equivalent data type.</returns>
        public static DataType GetDataType(System.Type systemType)
        {
            DataType result = null;

            if (systemType == null)
            {
                throw new ArgumentNullException("systemType");
            }

            // ref and out parameter types map like their element type, e.g. Int32& to the Int32
            // entry.
            if (systemType.IsByRef)
            {
                systemType = systemType.GetElementType();
            }

            // Array and enum types are built on first request and cached, so later calls return
            // the same instance. Types with no equivalent, such as Char or Decimal, return null
            // and are not cached.
            if (!_dataTypes.TryGetValue(systemType, out result))
            {
                if (systemType.IsArray)
                {
                    // The element type is resolved recursively, so int[][] becomes an ArrayType of
                    // ArrayType; an unsupported element makes the whole array unsupported.
                    DataType elementType = GetDataType(systemType.GetElementType());
                    if (elementType != null)
                    {
                        result = new ArrayType(elementType, systemType.GetArrayRank());
                    }
                }
                else if (systemType.IsEnum)
                {
                    DataType stringData = null;
                    if (_dataTypes.TryGetValue(typeof(String), out stringData))
                    {
                        // Create a new type for this enumeration type.
                        ScalarType stype = (ScalarType)stringData;
                        // Enums become string-based types whose values are the member names;
                        // numeric values are not kept, e.g. a member A = 5 is stored as ("A",
                        // "A").
                        String[] names = Enum.GetNames(systemType);
                        List<NamedValue> namedValues = new List<NamedValue>(names.Length);
                        foreach (String name in names)
                        {
                            namedValues.Add(new NamedValue(name, name));
                        }

                        result = new EnumType(stype.BaseType, systemType.FullName, namedValues);
                    }
                }

                if (result != null)
                {
                    _dataTypes.Add(systemType, result);
                }
            }

            return result;
        }

        /// <summary>
        /// Known data types by .NET type.
        /// </summary>
        private static readonly Dictionary<System.Type, DataType> _dataTypes
            = new Dictionary<System.Type, DataType>()
        {
            { typeof(SByte), new ScalarType(BaseType.Int8) },
            { typeof(Byte), new ScalarType(BaseType.UInt8) },

            { typeof(Int16), new ScalarType(BaseType.Int16) },
            { typeof(UInt16), new ScalarType(BaseType.UInt16) },

            { typeof(Int32), new ScalarType(BaseType.Int32) },
            { typeof(UInt32), new ScalarType(BaseType.UInt32) },

            { typeof(Int64), new ScalarType(BaseType.Int64) },
            { typeof(UInt64), new ScalarType(BaseType.UInt64) },

            { typeof(Single), new ScalarType(BaseType.Real32) },
            { typeof(Double), new ScalarType(BaseType.Real64) },

            { typeof(String), new ScalarType(BaseType.String) },
            { typeof(Boolean), new ScalarType(BaseType.Bool) },
        };
    }
}
