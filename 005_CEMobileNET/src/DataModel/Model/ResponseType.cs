/*
 * Holds the single data format of a response and lets it be chosen by name. The FormatName setter
 * maps a name to a newly built format object and stores it in DataFormat, replacing any previous
 * one. Any name it does not recognise, null included, clears DataFormat to null. The getter asks
 * the current format for its own name, or returns null when none is set. FormatNames exposes the
 * thirteen names the setter recognises, in the same order as the switch. For example, setting
 * "NR2Numeric" stores a new NR2Numeric, and the getter then returns NR2Numeric.Name.
 */
namespace Keysight.CommandExpert.DataModel.Scpi
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Defines the type for a response.
    /// </summary>
    public class ResponseType : ParameterResponseType
    {
        /// <summary>
        /// This is the name the DataFormat setter passes to SetProperty; the FormatName setter also
        /// ends up there through DataFormat.
        /// </summary>
        public const string DataFormatProperty = "DataFormat";

        /// <summary>
        /// The array of names for the response data formats.
        /// </summary>
        private static readonly string[] _formatNames = new string[]
            {
                "ArbitraryAscii", 
                "BinaryNumeric",
                "Character", 
                "ArbitraryBlock",
                "Expression", 
                HexadecimalNumeric.Name,
                IndefiniteLengthArbitraryBlock.Name,
                NR1Numeric.Name, 
                NR2Numeric.Name, 
                NR3Numeric.Name,
                OctalNumeric.Name, 
                "String", 
                "Variant",
            };

        /// <summary>
        /// The response data format.
        /// </summary>
        private ScpiFormat _dataFormat;

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ResponseType"/> class.
        /// </summary>
        public ResponseType()
            : base()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the response data format.
        /// </summary>
        public ScpiFormat DataFormat
        {
            get
            {
                return _dataFormat;
            }
            set
            {
                SetProperty(DataFormatProperty, ref _dataFormat, value);
            }
        }

        /// <summary>
        /// Not backed by its own field: the name is always derived from DataFormat, so the two can
        /// never disagree.
        /// </summary>
        public String FormatName
        {
            get
            {
                // With no format set, there is no name to report, so null is returned.
                if (_dataFormat != null)
                {
                    return _dataFormat.FormatName;
                }

                return null;
            }
            // A new instance is built even when the name equals the current one. Reassigning
            // "NR1Numeric", for example, throws away the existing NR1Numeric together with its
            // EnumReference.
            set
            {
                switch (value)
                {
                    case "ArbitraryAscii":
                        DataFormat = new ArbitraryAscii();
                        break;
                    case "BinaryNumeric":
                        DataFormat = new BinaryNumeric();
                        break;
                    case "Character":
                        DataFormat = new Character();
                        break;
                    // The name "ArbitraryBlock" builds a DefiniteLengthArbitraryBlock. The getter
                    // afterwards returns whatever FormatName that class reports.
                    case "ArbitraryBlock":
                        DataFormat = new DefiniteLengthArbitraryBlock();
                        break;
                    case "Expression":
                        DataFormat = new Expression();
                        break;
                    case HexadecimalNumeric.Name:
                        DataFormat = new HexadecimalNumeric();
                        break;
                    case IndefiniteLengthArbitraryBlock.Name:
                        DataFormat = new IndefiniteLengthArbitraryBlock();
                        break;
                    case NR1Numeric.Name:
                        DataFormat = new NR1Numeric();
                        break;
                    case NR2Numeric.Name:
                        DataFormat = new NR2Numeric();
                        break;
                    case NR3Numeric.Name:
                        DataFormat = new NR3Numeric();
                        break;
                    case OctalNumeric.Name:
                        DataFormat = new OctalNumeric();
                        break;
                    case "String":
                        DataFormat = new StringFormat();
                        break;
                    case "Variant":
                        DataFormat = new VariantFormat();
                        break;
                    // Unknown, misspelled or null names fall here; a null string matches no case
                    // label, so it also clears the format.
                    default:
                        DataFormat = null;
                        break;
                }
            }
        }

        /// <summary>
        /// Gets a collection containing all the response format names.
        /// </summary>
        public static ICollection<String> FormatNames
        {
            // The backing array is returned itself, typed as a collection. Add and Remove throw
            // NotSupportedException because arrays are fixed size.
            get
            {
                return _formatNames;
            }
        }

        #endregion

        /// <summary>
        /// At most one child is added after the base items, and none when DataFormat is null.
        /// </summary>
        protected override void OnGetChildItems(ICollection<DataModelItem> items)
        {
            base.OnGetChildItems(items);

            if (DataFormat != null)
            {
                items.Add(DataFormat);
            }
        }
    }
}
