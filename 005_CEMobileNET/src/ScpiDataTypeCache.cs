/*
 * Maps SCPI parameter descriptions, made of a semantic type plus a data format, to DataType
 * objects, reusing one instance where it can. Plain scalar types and byte arrays are static
 * singletons. Enum types and typed block arrays are built once per key and held in instance
 * dictionaries behind a single lock. CreateEnumType does the real work of turning an
 * EnumDefinition's members into named values under a base type chosen from the format type and
 * semantic type; GetEnumType calls it on a cache miss. Unitary scalar types with suffixes are
 * built fresh on every call, and unsupported semantic or element types end in an exception.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.DataModel.Scpi;

namespace Keysight.CommandExpert.Scpi
{
    public class ScpiDataTypeCache
    {
        public ScpiDataTypeCache()
        {
            _enums = new Dictionary<EnumKey, DataType>();
            _arrays1D = new Dictionary<ScpiBlockElementFormat, DataType>();
            _arrays2N = new Dictionary<ScpiBlockElementFormat, DataType>();
        }

        /// <summary>
        /// Composite key for enum types. The same enum name yields separate types when the semantic
        /// type or format type differs, because each changes the values and base type
        /// CreateEnumType produces.
        /// </summary>
        class EnumKey
        {
            public EnumKey(string name, SemanticType semanticType, FormatType formatType)
            {
                Name = name;
                SemanticType = semanticType;
                FormatType = formatType;
            }

            public string Name
            {
                get;
                private set;
            }

            public SemanticType SemanticType
            {
                get;
                private set;
            }

            public FormatType FormatType
            {
                get;
                private set;
            }

            /// <summary>
            /// Value equality over all three fields, consistent with GetHashCode so the dictionary
            /// can match keys built separately. Name must not be null, since both Equals and
            /// GetHashCode call methods on it.
            /// </summary>
            public override bool Equals(object obj)
            {
                if (obj is EnumKey)
                {
                    EnumKey key = (EnumKey)obj;
                    return (key.FormatType.Equals(FormatType) &&
                            key.Name.Equals(Name) &&
                            key.SemanticType.Equals(SemanticType));
                }

                return false;
            }

            public override int GetHashCode()
            {
                // XOR of the three field hashes; equal keys always give equal hashes, which is
                // what dictionary lookup relies on.
                return Name.GetHashCode() ^ SemanticType.GetHashCode() ^ FormatType.GetHashCode();
            }
        }

        private static readonly DataType _int = new ScalarType(BaseType.Int32);
        private static readonly DataType _longInt = new ScalarType(BaseType.Int64);
        private static readonly DataType _real = new ScalarType(BaseType.Real64);
        private static readonly DataType _string = new ScalarType(BaseType.String);
        private static readonly DataType _bool = new ScalarType(BaseType.Bool);
        /// <summary>
        /// These static byte arrays are separate objects from the arrays Get1DArrayType and
        /// Get2NArrayType build. A Byte element format passed to those methods gets its own cached
        /// type, not these.
        /// </summary>
        private static readonly DataType _byteArray1D = new ArrayType(new ScalarType(BaseType.UInt8), 1);
        private static readonly DataType _byteArray2N = new ArrayType(new ScalarType(BaseType.UInt8), 2);
        
        /// <summary>
        /// Keyed by EnumKey, so lookups rely on its value equality and a new key object built per
        /// call still finds an existing entry.
        /// </summary>
        private Dictionary<EnumKey, DataType> _enums;
        private Dictionary<ScpiBlockElementFormat, DataType> _arrays1D;
        private Dictionary<ScpiBlockElementFormat, DataType> _arrays2N;

        private readonly object _syncObject = new object();

        public static DataType IntegerType
        {
            get { return _int; }
        }

        public static DataType LongIntegerType
        {
            get { return _longInt; }
        }

        public static DataType RealType
        {
            get { return _real; }
        }

        public static DataType StringType
        {
            get { return _string; }
        }

        public static DataType BooleanType
        {
            get { return _bool; }
        }

        public static DataType ByteArray1DType
        {
            get { return _byteArray1D; }
        }

        public static DataType ByteArray2NType
        {
            get { return _byteArray2N; }
        }


        /// <summary>
        /// Returns null before taking the lock when the format has no enum definition. Otherwise it
        /// builds a key from the definition name, semantic type and format type and, on a miss,
        /// calls CreateEnumType while still holding the lock. Example: one definition requested as
        /// Integer and as String gives two different EnumType objects.
        /// </summary>
        public DataType GetEnumType(SemanticType semanticType, ScpiDataFormat format)
        {
            DataType type = null;
            if (format.EnumFormat == null)
                return null;

            EnumDefinition definition = format.EnumFormat;

            lock (_syncObject)
            {
                EnumKey key = new EnumKey(definition.Name, semanticType, format.Type);
                if (!_enums.TryGetValue(key, out type))
                {
                    type = CreateEnumType(semanticType, format);
                    // Add would throw on a duplicate key, which cannot occur here because the
                    // lookup and the insert happen under the same lock.
                    _enums.Add(key, type);
                }
            }

            return type;
        }

        /// <summary>
        /// Builds a new EnumType on every call with no caching; GetEnumType is the cached path.
        /// Returns null when the format carries no enum definition.
        /// </summary>
        public DataType CreateEnumType(SemanticType semanticType, ScpiDataFormat format)
        {
            HashSet<string> mnemonics = new HashSet<string>();
            List<NamedValue> values = new List<NamedValue>();

            if (format.EnumFormat == null)
                return null;

            EnumDefinition definition = format.EnumFormat;

            // Members are processed in definition order. For a repeated mnemonic only the first
            // member is kept, together with its value and aliases, and later duplicates are
            // dropped entirely.
            foreach (EnumMember member in definition.Members)
            {
                // enum mnemonics need to be unique as per language conventions, so avoid
                // unnecessarily causing errors
                if (mnemonics.Contains(member.Mnemonic))
                    continue;
                mnemonics.Add(member.Mnemonic);

                object value;
                // Character-format enums always use the mnemonic text as the value, whatever the
                // semantic type. This matches the String base type chosen for them below.
                if (format.Type == FormatType.Character)
                {
                    value = member.Mnemonic;
                }
                else
                {
                    switch (semanticType)
                    {
                        case SemanticType.String:
                            value = member.Mnemonic;
                            break;

                        // Boolean shares the Integer path, so a member valued "1" is stored as the
                        // int 1, not as true.
                        case SemanticType.Boolean:
                        case SemanticType.Integer:
                            // Parsing uses the invariant culture, so "1.5" reads the same on any
                            // locale, and a member with no value gets zero. Non-numeric text
                            // throws FormatException, and out-of-range text such as "3000000000"
                            // for Integer throws OverflowException.
                            if (member.Value != null)
                                value = int.Parse(member.Value, System.Globalization.CultureInfo.InvariantCulture);
                            else
                                value = 0;
                            break;

                        case SemanticType.LongInteger:
                            if (member.Value != null)
                                value = Int64.Parse(member.Value, System.Globalization.CultureInfo.InvariantCulture);
                            else
                                value = 0L;
                            break;

                        case SemanticType.Real:
                            if (member.Value != null)
                                value = double.Parse(member.Value, System.Globalization.CultureInfo.InvariantCulture);
                            else
                                value = 0.0;
                            break;

                        // Any other semantic type aborts the whole enum. The base-type switch
                        // below repeats the same check.
                        default:
                            throw new ApplicationException(string.Format("semantic type '{0}' can not be matched with an enum definition", semanticType));
                    }
                }

                // The alias list always holds the mnemonic first, then the member's own aliases.
                // member.Aliases is enumerated, so it must not be null.
                List<string> aliasList = new List<string>();
                aliasList.Add(member.Mnemonic);
                foreach (string alias in member.Aliases)
                    aliasList.Add(alias);

                values.Add(new NamedValue(member.Mnemonic, value, aliasList));
            }

            // The base type follows the same rules as the value choice above, so each value's
            // runtime type matches it: int for Boolean and Integer, long for LongInteger, double
            // for Real, string otherwise.
            BaseType baseType;
            if (format.Type == FormatType.Character)
            {
                baseType = BaseType.String;
            }
            else
            {
                switch (semanticType)
                {
                    case SemanticType.String:
                        baseType = BaseType.String;
                        break;

                    case SemanticType.Boolean:
                    case SemanticType.Integer:
                        baseType = BaseType.Int32;
                        break;

                    case SemanticType.LongInteger:
                        baseType = BaseType.Int64;
                        break;

                    case SemanticType.Real:
                        baseType = BaseType.Real64;
                        break;

                    default:
                        throw new ApplicationException(string.Format("semantic type '{0}' can not be matched with an enum definition", semanticType));
                }
            }

            // A non-null LangTypeName overrides the definition name as the enum type's name, while
            // the cache key in GetEnumType still uses definition.Name.
            string enumName = definition.LangTypeName != null ? definition.LangTypeName : definition.Name;

            return new EnumType(baseType, enumName, values);
        }

        /// <summary>
        /// Get-or-create under the lock, keyed by element format. The element's base type comes
        /// from GetBaseTypeFromBlockElementType, which throws FormatException for unmapped types
        /// before anything is stored. Example: an element format of Type Double yields a rank-1
        /// array of Real64.
        /// </summary>
        public DataType Get1DArrayType(ScpiBlockElementFormat elementFormat)
        {
            DataType type;
            lock (_syncObject)
            {
                if (!_arrays1D.TryGetValue(elementFormat, out type))
                {
                    ScalarType scalarType = new ScalarType(GetBaseTypeFromBlockElementType(elementFormat.Type));
                    type = new ArrayType(scalarType, 1);
                    _arrays1D[elementFormat] = type;
                }
            }

            return type;
        }

        /// <summary>
        /// Same as Get1DArrayType but with rank 2 and its own dictionary, so one element format has
        /// separate 1D and 2N entries.
        /// </summary>
        public DataType Get2NArrayType(ScpiBlockElementFormat elementFormat)
        {
            DataType type;
            lock (_syncObject)
            {
                if (!_arrays2N.TryGetValue(elementFormat, out type))
                {
                    ScalarType scalarType = new ScalarType(GetBaseTypeFromBlockElementType(elementFormat.Type));
                    type = new ArrayType(scalarType, 2);
                    _arrays2N[elementFormat] = type;
                }
            }

            return type;
        }

        /// <summary>
        /// Not cached: each call returns a new UnitaryScalarType carrying the suffix format's
        /// default and available suffixes. Only Integer, LongInteger and Real are accepted; Boolean
        /// and String throw here, unlike in the enum path.
        /// </summary>
        public DataType GetUnitaryType(SemanticType semanticType, ScpiSuffixFormat suffixFormat)
        {
            BaseType baseType;
            switch (semanticType)
            {
                case SemanticType.Integer:
                    baseType = BaseType.Int32;
                    break;

                case SemanticType.LongInteger:
                    baseType = BaseType.Int64;
                    break;
                    
                case SemanticType.Real:
                    baseType = BaseType.Real64;
                    break;

                default:
                    throw new ApplicationException(string.Format("Semantic type '{0}' can not be matched with a suffix definition.", semanticType));
            }
            
            return new UnitaryScalarType(baseType, suffixFormat.DefaultSuffix, suffixFormat.AvailableSuffixes);
        }

        /// <summary>
        /// A one-to-one mapping from block element type to base type, for example SByte to Int8 and
        /// Single to Real32. Any value not listed throws FormatException.
        /// </summary>
        private static BaseType GetBaseTypeFromBlockElementType(BlockElementType elementType)
        {
            switch (elementType)
            {
                case BlockElementType.Byte:
                    return BaseType.UInt8;

                case BlockElementType.Double:
                    return BaseType.Real64;

                case BlockElementType.Int16:
                    return BaseType.Int16;

                case BlockElementType.Int32:
                    return BaseType.Int32;

                case BlockElementType.Int64:
                    return BaseType.Int64;

                case BlockElementType.SByte:
                    return BaseType.Int8;

                case BlockElementType.Single:
                    return BaseType.Real32;

                case BlockElementType.UInt16:
                    return BaseType.UInt16;

                case BlockElementType.UInt32:
                    return BaseType.UInt32;

                case BlockElementType.UInt64:
                    return BaseType.UInt64;

                case BlockElementType.String:
                    return BaseType.String;

                default:
                    throw new System.FormatException();
            }
        }
    }
}
