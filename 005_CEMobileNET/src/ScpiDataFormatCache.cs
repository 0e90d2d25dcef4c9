/*
 * Hands out shared ScpiDataFormat objects so callers reuse one instance per distinct format
 * instead of building new ones. Formats that need no extra data are static singletons behind
 * read-only properties, so every cache instance returns the same objects for them. Enum and block
 * formats are built on first request and kept in per-instance dictionaries, keyed by enum name or
 * element format. Every lookup and insertion in those dictionaries goes through one lock, so one
 * cache can serve several threads. Suffix formats are the exception: each request builds a new
 * object and nothing is stored.
 */
using System;
using System.Collections.Generic;

using Keysight.CommandExpert.DataModel.Scpi;

namespace Keysight.CommandExpert.Scpi
{
    public class ScpiDataFormatCache
    {
        public ScpiDataFormatCache()
        {
            _enums = new Dictionary<FormatType, Dictionary<string, ScpiDataFormat>>();
            _arbitrary = new Dictionary<ScpiBlockElementFormat, ScpiDataFormat>();
            _definite = new Dictionary<ScpiBlockElementFormat, ScpiDataFormat>();
            _indefinite = new Dictionary<ScpiBlockElementFormat, ScpiDataFormat>();
        }

        /// <summary>
        /// Static, so these parameterless formats are one object per process, shared by every cache
        /// instance and every caller.
        /// </summary>
        static readonly ScpiDataFormat _decimal = new ScpiDataFormat(FormatType.DecimalNumeric);
        static readonly ScpiDataFormat _nonDecimal = new ScpiDataFormat(FormatType.NonDecimalNumeric);
        static readonly ScpiDataFormat _string = new ScpiDataFormat(FormatType.String);
        static readonly ScpiDataFormat _character = new ScpiDataFormat(FormatType.Character);
        static readonly ScpiDataFormat _expression = new ScpiDataFormat(FormatType.Expression);
        static readonly ScpiDataFormat _nr1 = new ScpiDataFormat(FormatType.NR1Numeric);
        static readonly ScpiDataFormat _nr2 = new ScpiDataFormat(FormatType.NR2Numeric);
        static readonly ScpiDataFormat _nr3 = new ScpiDataFormat(FormatType.NR3Numeric);
        static readonly ScpiDataFormat _hex = new ScpiDataFormat(FormatType.HexNumeric);
        static readonly ScpiDataFormat _oct = new ScpiDataFormat(FormatType.OctNumeric);
        static readonly ScpiDataFormat _bin = new ScpiDataFormat(FormatType.BinNumeric);
        static readonly ScpiDataFormat _arbitraryAscii = new ScpiDataFormat(FormatType.ArbitraryAscii);
        static readonly ScpiDataFormat _arbitraryBlock = new ScpiDataFormat(FormatType.ArbitraryBlock);
        static readonly ScpiDataFormat _definiteBlock = new ScpiDataFormat(FormatType.DefiniteLengthBlock);
        static readonly ScpiDataFormat _indefiniteBlock = new ScpiDataFormat(FormatType.IndefiniteLengthBlock);

        /// <summary>
        /// Two-level map, first by format type, then by enum definition name. The same enum name
        /// therefore gets a separate entry per format type, while two definitions with equal Name
        /// and format type share one entry whatever their members.
        /// </summary>
        Dictionary<FormatType, Dictionary<string, ScpiDataFormat>> _enums;
        /// <summary>
        /// One map per block kind, because the same element format produces a different
        /// ScpiDataFormat for arbitrary, definite and indefinite blocks.
        /// </summary>
        Dictionary<ScpiBlockElementFormat, ScpiDataFormat> _arbitrary;
        Dictionary<ScpiBlockElementFormat, ScpiDataFormat> _definite;
        Dictionary<ScpiBlockElementFormat, ScpiDataFormat> _indefinite;

        /// <summary>
        /// A single lock guards all four dictionaries rather than one lock per map.
        /// </summary>
        private readonly object _syncObject = new object();

        public static ScpiDataFormat DecimalFormat
        {
            get { return _decimal; }
        }

        public static ScpiDataFormat NonDecimalFormat
        {
            get { return _nonDecimal; }
        }

        public static ScpiDataFormat StringFormat
        {
            get { return _string; }
        }

        public static ScpiDataFormat CharacterFormat
        {
            get { return _character; }
        }

        public static ScpiDataFormat ExpressionFormat
        {
            get { return _expression; }
        }

        public static ScpiDataFormat NR1Format
        {
            get { return _nr1; }
        }

        public static ScpiDataFormat NR2Format
        {
            get { return _nr2; }
        }

        public static ScpiDataFormat NR3Format
        {
            get { return _nr3; }
        }

        public static ScpiDataFormat HexFormat
        {
            get { return _hex; }
        }

        public static ScpiDataFormat OctFormat
        {
            get { return _oct; }
        }

        public static ScpiDataFormat BinFormat
        {
            get { return _bin; }
        }

        public static ScpiDataFormat ArbitraryAsciiFormat
        {
            get { return _arbitraryAscii; }
        }

        public static ScpiDataFormat ArbitraryBlockFormat
        {
            get { return _arbitraryBlock; }
        }

        public static ScpiDataFormat DefiniteLengthBlockFormat
        {
            get { return _definiteBlock; }
        }

        public static ScpiDataFormat IndefiniteLengthBlockFormat
        {
            get { return _indefiniteBlock; }
        }


        /// <summary>
        /// Finds or creates the inner map for formatType, then finds or creates the entry for
        /// enumFormat.Name, all inside the lock so concurrent callers get the same instance.
        /// Example: two calls with (Character, enum named X) return one object, while (String, X)
        /// creates a second. enumFormat must not be null, since its Name is read.
        /// </summary>
        public ScpiDataFormat GetEnumFormat(FormatType formatType, EnumDefinition enumFormat)
        {
            Dictionary<string, ScpiDataFormat> byName;
            ScpiDataFormat format;

            lock (_syncObject)
            {
                if (!_enums.TryGetValue(formatType, out byName))
                {
                    byName = new Dictionary<string, ScpiDataFormat>();
                    // The inner map is stored before the name lookup, so later calls for this
                    // format type find it even if no entry has been added yet.
                    _enums[formatType] = byName;
                }

                if (!byName.TryGetValue(enumFormat.Name, out format))
                {
                    format = new ScpiDataFormat(formatType, enumFormat);
                    byName[enumFormat.Name] = format;
                }
            }

            // Returned outside the lock; only the dictionaries are protected by it, not the
            // returned object.
            return format;
        }

        /// <summary>
        /// Get-or-create keyed by elementFormat. Whether two distinct element-format objects hit
        /// the same entry depends on how ScpiBlockElementFormat defines Equals and GetHashCode.
        /// </summary>
        public ScpiDataFormat GetArbitraryBlockFormat(ScpiBlockElementFormat elementFormat)
        {
            ScpiDataFormat format;
            lock (_syncObject)
            {
                if (!_arbitrary.TryGetValue(elementFormat, out format))
                {
                    format = new ScpiDataFormat(FormatType.ArbitraryBlock, elementFormat);
                    _arbitrary[elementFormat] = format;
                }
            }

            return format;
        }

        /// <summary>
        /// Same get-or-create pattern as GetArbitraryBlockFormat, but it uses the definite-length
        /// map and format type.
        /// </summary>
        public ScpiDataFormat GetDefiniteBlockFormat(ScpiBlockElementFormat elementFormat)
        {
            ScpiDataFormat format;
            lock (_syncObject)
            {
                if (!_definite.TryGetValue(elementFormat, out format))
                {
                    format = new ScpiDataFormat(FormatType.DefiniteLengthBlock, elementFormat);
                    _definite[elementFormat] = format;
                }
            }

            return format;
        }

        /// <summary>
        /// Same pattern again, using the indefinite-length map and format type.
        /// </summary>
        public ScpiDataFormat GetIndefiniteBlockFormat(ScpiBlockElementFormat elementFormat)
        {
            ScpiDataFormat format;
            lock (_syncObject)
            {
                if (!_indefinite.TryGetValue(elementFormat, out format))
                {
                    format = new ScpiDataFormat(FormatType.IndefiniteLengthBlock, elementFormat);
                    _indefinite[elementFormat] = format;
                }
            }

            return format;
        }

        /// <summary>
        /// Nothing is cached here: each call builds a fresh DecimalNumeric format carrying the
        /// suffix data. Two calls with the same suffix format therefore return different objects.
        /// </summary>
        public ScpiDataFormat GetSuffixFormat(ScpiSuffixFormat suffixFormat)
        {
            return new ScpiDataFormat(FormatType.DecimalNumeric, suffixFormat);
        }
    }
}
