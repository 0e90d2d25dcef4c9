/*
 * Maps each BaseType value to a .NET primitive type through one static table, and uses it to give
 * a ScalarType its SystemType, a default value and value equality. Two ScalarType objects are
 * equal when their runtime types match and their BaseType values match, and the hash code uses
 * BaseType only, which keeps it consistent with Equals. MetadataAttribute is a marker with no
 * members, allowed once per property.
 */
using System;
using System.Collections.Generic;

namespace Keysight.CommandExpert.DataModel
{
	[AttributeUsage(AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
	public sealed class MetadataAttribute : Attribute
	{
	}

	public class ScalarType : DataType, IEquatable<ScalarType>
	{
		private Type _type;

		public ScalarType(BaseType baseType)
		{
			BaseType = baseType;
			// The dictionary indexer throws KeyNotFoundException for a BaseType that has no entry
			// in _types, so such a ScalarType cannot be constructed.
			_type = _types[baseType];
		}

		public override Type SystemType
		{
			get
			{
				return _type;
			}
		}

		public override object DefaultValue
		{
			get
			{
				// String needs its own case because Activator.CreateInstance cannot build a string
				// with no arguments; numeric types give zero and Bool gives false.
				if (BaseType == BaseType.String)
					return string.Empty;
				return Activator.CreateInstance(_type);
			}
		}

		public BaseType BaseType
		{
			get;
			private set;
		}

		#region equality

		public override int GetHashCode()
		{
			return BaseType.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			ScalarType type = obj as ScalarType;
			if (type != null)
				return Equals(type);
			return false;
		}

		public override bool Equals(DataType other)
		{
			ScalarType type = other as ScalarType;
			if (type != null)
				return Equals(type);
			return false;
		}

		public bool Equals(ScalarType other)
		{
			if (other == null)
				return false;

			// The runtime type check means a subclass instance is not equal to a plain ScalarType,
			// even when both have the same BaseType.
			if (GetType() != other.GetType())
				return false;

			if (other.BaseType != BaseType)
				return false;

			return true;
		}
		#endregion

		private static readonly Dictionary<BaseType, Type> _types = new Dictionary<BaseType, Type>()
		{
			{ BaseType.Bool, typeof(bool) },
			{ BaseType.Int16, typeof(short) },
			{ BaseType.Int32, typeof(int) },
			{ BaseType.Int64, typeof(long) },
			{ BaseType.Int8, typeof(sbyte) },
			{ BaseType.Real32, typeof(float) },
			{ BaseType.Real64, typeof(double) },
			{ BaseType.String, typeof(string) },
			{ BaseType.UInt16, typeof(ushort) },
			{ BaseType.UInt32, typeof(uint) },
			{ BaseType.UInt64, typeof(ulong) },
			{ BaseType.UInt8, typeof(byte) },
		};
	}

}
