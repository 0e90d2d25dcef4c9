using System;
using System.Collections.Generic;
using System.Linq;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.DataModel.Scpi;
using Keysight.CommandExpert.InstrumentAbstraction;

namespace Keysight.CommandExpert.Scpi.ParserFormatters
{
    public class TypeConverter
    {
        /// <summary>
        /// Exactly the eight built-in integer types. Bool, char and decimal are not included.
        /// </summary>
        private static HashSet<Type> _ints;

        static TypeConverter()
        {
            _ints = new HashSet<Type>();
            _ints.Add(typeof(long));
            _ints.Add(typeof(ulong));
            _ints.Add(typeof(int));
            _ints.Add(typeof(uint));
            _ints.Add(typeof(short));
            _ints.Add(typeof(ushort));
            _ints.Add(typeof(SByte));
            _ints.Add(typeof(Byte));
        }

        /// <summary>
        /// Bool, Real32 and Real64 also get integer converters, so a parsed Int64 is changed by
        /// Convert.ChangeType, for example 5 becomes true and 5 becomes 5.0. Any other base type
        /// gives null.
        /// </summary>
        public static IParserFormatter GetIntConverter(BaseType type, IParserFormatter pf)
        {
            switch (type)
            {
                case BaseType.Bool:
                    return new IntConverter<bool>(pf);
                case BaseType.Int16:
                    return new IntConverter<Int16>(pf);
                case BaseType.Int32:
                    return new IntConverter<Int32>(pf);
                case BaseType.Int64:
                    return new IntConverter<Int64>(pf);
                case BaseType.Int8:
                    return new IntConverter<SByte>(pf);
                case BaseType.UInt16:
                    return new IntConverter<UInt16>(pf);
                case BaseType.UInt32:
                    return new IntConverter<UInt32>(pf);
                case BaseType.UInt64:
                    return new IntConverter<UInt64>(pf);
                case BaseType.UInt8:
                    return new IntConverter<Byte>(pf);
                case BaseType.Real32:
                    return new IntConverter<Single>(pf);
                case BaseType.Real64:
                    return new IntConverter<double>(pf);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Same mapping for the real flavor, with null for unmapped base types.
        /// </summary>
        public static IParserFormatter GetRealConverter(BaseType type, IParserFormatter pf)
        {
            switch (type)
            {
                case BaseType.Bool:
                    return new RealConverter<bool>(pf);
                case BaseType.Int16:
                    return new RealConverter<Int16>(pf);
                case BaseType.Int32:
                    return new RealConverter<Int32>(pf);
                case BaseType.Int64:
                    return new RealConverter<Int64>(pf);
                case BaseType.Int8:
                    return new RealConverter<SByte>(pf);
                case BaseType.Real32:
                    return new RealConverter<Single>(pf);
                case BaseType.Real64:
                    return new RealConverter<double>(pf);
                case BaseType.UInt16:
                    return new RealConverter<UInt16>(pf);
                case BaseType.UInt32:
                    return new RealConverter<UInt32>(pf);
                case BaseType.UInt64:
                    return new RealConverter<UInt64>(pf);
                case BaseType.UInt8:
                    return new RealConverter<Byte>(pf);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Matches the exact runtime type, so enums and decimals don't count as integers here.
        /// </summary>
        private static bool IsIntegerType(object value)
        {
            if (value == null)
            {
                return false;
            }

            return _ints.Contains(value.GetType());
        }

        private static bool IsRealType(object value)
        {
            if (value == null)
            {
                return false;
            }

            return value is double || value is Single;
        }

        /// <summary>
        /// Tin is the type the inner parser/formatter works in, and Tout is the type callers
        /// receive.
        /// </summary>
        private abstract class BaseConverter<Tin, Tout> : IParserFormatter where Tin : IConvertible where Tout : IConvertible
        {
            private IParserFormatter _pf;

            public BaseConverter(IParserFormatter pf)
            {
                _pf = pf;
            }

            /// <summary>
            /// Convert.ChangeType rounds and range-checks, so 2.7 becomes 3 for Int32, while 300.0
            /// changed to Byte throws OverflowException. That exception is caught here, returning
            /// false with default(Tout).
            /// </summary>
            public bool TryParse(ScpiStream stream, out object value)
            {
                object basev;
                if (!_pf.TryParse(stream, out basev))
                {
                    value = DefaultValue;
                    return false;
                }

                try
                {
                    value = ToOut(basev);
                    return true;
                }
                catch
                {
                    value = DefaultValue;
                    return false;
                }
            }

            /// <summary>
            /// Returns false both when the conversion to Tin throws and when the inner formatter
            /// refuses the converted value.
            /// </summary>
            public bool TryFormat(ScpiStream stream, object value)
            {
                try
                {
                    value = ToIn(value);
                    return _pf.TryFormat(stream, value);
                }
                catch
                {
                    return false;
                }
            }

            public abstract bool IsPreferredType(object value);

            /// <summary>
            /// This is default(Tout), such as 0 or false, not the inner parser's default.
            /// </summary>
            public object DefaultValue { get { return default(Tout); } }
            public byte[] DefaultStreamValue { get { return _pf.DefaultStreamValue; } }

            private object ToOut(object value)
            {
                return Convert.ChangeType(value, typeof(Tout));
            }

            /// <summary>
            /// A UnitaryValue keeps its units, and only its Value is changed to Tin, for example
            /// int 5 becomes 5.0 for a real converter.
            /// </summary>
            private object ToIn(object value)
            {
                if (value is UnitaryValue)
                {
                    UnitaryValue uvalue = (UnitaryValue)value;
                    uvalue.Value = Convert.ChangeType(uvalue.Value, typeof(Tin));
                    return uvalue;
                }

                return Convert.ChangeType(value, typeof(Tin));
            }
        }

        private class IntConverter<Tout> : BaseConverter<Int64, Tout> where Tout : IConvertible
        {
            public IntConverter(IParserFormatter pf) : base(pf) { }

            public override bool IsPreferredType(object value)
            {
                if (value is UnitaryValue)
                {
                    return TypeConverter.IsIntegerType(((UnitaryValue)value).Value);
                }

                return TypeConverter.IsIntegerType(value);
            }
        }

        private class RealConverter<Tout> : BaseConverter<double, Tout> where Tout : IConvertible
        {
            public RealConverter(IParserFormatter pf) : base(pf) { }

            public override bool IsPreferredType(object value)
            {
                if (value is UnitaryValue)
                {
                    return TypeConverter.IsRealType(((UnitaryValue)value).Value);
                }

                return TypeConverter.IsRealType(value);
            }
        }
    }
}
