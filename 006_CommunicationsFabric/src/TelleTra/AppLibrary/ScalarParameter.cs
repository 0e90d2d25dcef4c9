using System;
using System.Globalization;
using Keysight.CommunicationsFabric.Protocol;

namespace Keysight.TelleTra.AppLibrary
{
	/// <summary>
	/// A ScalarParameter is a Parameter implementation intended to contain a single value, for example double or string.
	/// </summary>
	public class ScalarParameter<T> : Parameter
	{
		private bool isConvertable;

		/// <summary>Convenience constructor for a shared ScalarParameter.</summary>
		/// <param name="name">Name.</param>
		public ScalarParameter(string name) : this(name, true) { }

		/// <summary>Convenience constructor for .</summary>
		/// <param name="name">Name.</param>
		/// <param name="shared">If <c>true</c>, shared.</param>
		public ScalarParameter(string name, bool shared) : base(name, shared)
		{
			ClassName = "ScalarParameter";
			// TypeName is the CLR short name, for example "Double" for double, and is published as
			// valueType.
			TypeName = typeof(T).Name;
			// Decided once per instance. ArgMap, ArgList and other non-IConvertible types skip the
			// Convert path.
			isConvertable = typeof(IConvertible).IsAssignableFrom(typeof(T));
		}

		private static T1 ToEnum<T1>(string value)
		{
			return (T1)Enum.Parse(typeof(T1), value, true);
		}

		protected override object ConvertToValueType(object value)
		{
			if (!isConvertable)
			{
				// complex types like ArgMap and ArgList might be encoded using JSON. decode and return
				if (typeof(T) == typeof(ArgMap) || typeof(T) == typeof(ArgList))
				{
					// JSON text is decoded. Text that fails to decode is kept as it is and checked
					// against T below.
					if (value is String)
					{
						try
						{
							value = Json.Decode((string)value);
						}
						catch (Exception)
						{
							// value was probably not a JSON string, but maybe identical type
						}
					}
					if (value.GetType() == typeof(T))
					{
						return value;
					}
					log.Error("Can't convert value from mViewer to parameter " + Name + ", value=" + value);
					// A value of the wrong type leaves the stored value in place by returning it.
					return CurrentDictionary[ValuePath];
				}
				else
				{
					return value;
				}
			}
			else
			{
				// attempt to handle dates being sent as seconds from 1970 instead of DateTime
				if (!(value is DateTime) && typeof(T) == typeof(DateTime))
				{
					// Numbers are read as seconds since 1970 in UTC. For example, 1.5 becomes
					// 15,000,000 ticks, then the epoch ticks are added and the result is turned
					// into local time.
					long t = (long) ((double)Convert.ChangeType(value, typeof(double), CultureInfo.InvariantCulture)*1000.0*10000.0); // to 100-nano from double seconds
					t += ScalarParameterConstants.DateTimeOffset;
					DateTime result = new DateTime(t, DateTimeKind.Utc);
					result = result.ToLocalTime();
					return result;
				}
				if (value is string && typeof(T).IsEnum)
				{
					// Enum names match case-insensitively, so "on" parses to a member named On.
					return ToEnum<T>((string)value);
				}
				else
				{
					// Invariant culture makes "1.5" parse the same whatever the machine locale.
					return Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
				}
			}
		}

		public new T Value
		{
			get { return (T)VirtualGetValue(); }
			set { VirtualSetValue(value); }
		}

		public new ScalarParameter<T> SetMetadata(string name, object value)
		{
			VirtualSetMetadata(name, value);
			return this;
		}
	}

	internal static class ScalarParameterConstants
	{
		public static long DateTimeOffset = new DateTime(1970, 1, 1).Ticks;
	}
}
