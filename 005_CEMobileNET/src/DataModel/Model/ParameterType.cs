/*
 * Holds the formats a parameter may take, as six independent slots: arbitrary block, character,
 * decimal numeric, expression, non-decimal numeric and string. Nothing here makes the slots
 * exclusive, so any number of them can be set at once. Each Create method stores a fresh default
 * instance in its slot, replacing whatever was there. Each Delete method sets that slot to null.
 * Both go through the same property setter as a direct assignment. OnGetChildItems reports only
 * the filled slots, always in the order above. After CreateCharacter and CreateString, for
 * example, the children are the base items, then the Character, then the StringFormat.
 */
namespace Keysight.CommandExpert.DataModel.Scpi
{
    using System.Collections.Generic;

    /// <summary>
    /// Defines the type for a parameter.
    /// </summary>
    public class ParameterType : ParameterResponseType
    {
        /// <summary>
        /// Each constant is the name that the matching setter passes to SetProperty.
        /// </summary>
        public const string ArbitraryBlockFormatProperty = "ArbitraryBlockFormat";
        public const string CharacterFormatProperty = "CharacterFormat";
        public const string DecimalNumericFormatProperty = "DecimalNumericFormat";
        public const string ExpressionFormatProperty = "ExpressionFormat";
        public const string NonDecimalNumericFormatProperty = "NonDecimalNumericFormat";
        public const string StringFormatProperty = "StringFormat";

        /// <summary>
        /// The arbitrary block format.
        /// </summary>
        private ArbitraryBlock _arbitraryBlockFormat;

        /// <summary>
        /// The character format.
        /// </summary>
        private Character _characterFormat;

        /// <summary>
        /// The decimal numeric format.
        /// </summary>
        private DecimalNumeric _decimalNumericFormat;

        /// <summary>
        /// The expression format.
        /// </summary>
        private Expression _expressionFormat;

        /// <summary>
        /// The non-numeric decimal format.
        /// </summary>
        private NonDecimalNumeric _nonDecimalNumericFormat;

        /// <summary>
        /// The string format.
        /// </summary>
        private StringFormat _stringFormat;

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ParameterType"/> class.
        /// </summary>
        public ParameterType()
            : base()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the arbitrary block format.
        /// </summary>
        public ArbitraryBlock ArbitraryBlockFormat
        {
            get
            {
                return _arbitraryBlockFormat;
            }
            set
            {
                // Any ArbitraryBlock instance is accepted here; the slot is typed to the base
                // class.
                SetProperty(ArbitraryBlockFormatProperty, ref _arbitraryBlockFormat, value);
            }
        }

        /// <summary>
        /// Gets or sets the character format.
        /// </summary>
        public Character CharacterFormat
        {
            get
            {
                return _characterFormat;
            }
            set
            {
                SetProperty(CharacterFormatProperty, ref _characterFormat, value);
            }
        }

        /// <summary>
        /// Gets or sets the decimal format.
        /// </summary>
        public DecimalNumeric DecimalNumericFormat
        {
            get
            {
                return _decimalNumericFormat;
            }
            set
            {
                SetProperty(DecimalNumericFormatProperty, ref _decimalNumericFormat, value);
            }
        }

        /// <summary>
        /// Gets or sets the expression format.
        /// </summary>
        public Expression ExpressionFormat
        {
            get
            {
                return _expressionFormat;
            }
            set
            {
                SetProperty(ExpressionFormatProperty, ref _expressionFormat, value);
            }
        }

        /// <summary>
        /// Gets or sets the non-decimal numeric format.
        /// </summary>
        public NonDecimalNumeric NonDecimalNumericFormat
        {
            get
            {
                return _nonDecimalNumericFormat;
            }
            set
            {
                SetProperty(NonDecimalNumericFormatProperty, ref _nonDecimalNumericFormat, value);
            }
        }

        /// <summary>
        /// Gets or sets the string format.
        /// </summary>
        public StringFormat StringFormat
        {
            get
            {
                return _stringFormat;
            }
            set
            {
                SetProperty(StringFormatProperty, ref _stringFormat, value);
            }
        }

        #endregion

        /// <summary>
        /// Slots are visited in a fixed order, regardless of the order they were filled in, and
        /// only non-null ones are added. With every slot empty, only the base items are reported.
        /// </summary>
        protected override void OnGetChildItems(ICollection<DataModelItem> items)
        {
            base.OnGetChildItems(items);

            if (ArbitraryBlockFormat != null)
            {
                items.Add(ArbitraryBlockFormat);
            }
            if(CharacterFormat != null)
            {
                items.Add(CharacterFormat);
            }
            if(DecimalNumericFormat != null)
            {
                items.Add(DecimalNumericFormat);
            }
            if(ExpressionFormat != null)
            {
                items.Add(ExpressionFormat);
            }
            if(NonDecimalNumericFormat != null)
            {
                items.Add(NonDecimalNumericFormat);
            }
            // The this qualifier reads the property rather than the type of the same name.
            if (this.StringFormat != null)
            {
                items.Add(this.StringFormat);
            }
        }

        /// <summary>
        /// Calling this again discards the current DecimalNumeric and any settings on it, leaving a
        /// new default instance.
        /// </summary>
        public void CreateDecimalNumeric()
        {
            DecimalNumericFormat = new DecimalNumeric();
        }

        /// <summary>
        /// Clearing a slot also drops it from the items reported by OnGetChildItems.
        /// </summary>
        public void DeleteDecimalNumeric()
        {
            DecimalNumericFormat = null;
        }

        public void CreateNonDecimalNumeric()
        {
            NonDecimalNumericFormat = new NonDecimalNumeric();
        }

        public void DeleteNonDecimalNumeric()
        {
            NonDecimalNumericFormat = null;
        }

        /// <summary>
        /// This builds a plain ArbitraryBlock, not one of its length-specific subclasses.
        /// </summary>
        public void CreateArbitraryBlock()
        {
            ArbitraryBlockFormat = new ArbitraryBlock();
        }

        public void DeleteArbitraryBlock()
        {
            ArbitraryBlockFormat = null;
        }

        public void CreateCharacter()
        {
            CharacterFormat = new Character();
        }

        public void DeleteCharacter()
        {
            CharacterFormat = null;
        }

        public void CreateString()
        {
            // After new, StringFormat names the type, while on the left it names this class's
            // property.
            StringFormat = new StringFormat();
        }

        public void DeleteString()
        {
            StringFormat = null;
        }

        public void CreateExpression()
        {
            ExpressionFormat = new Expression();
        }

        public void DeleteExpression()
        {
            // Deleting a slot that is already null just assigns null again through the setter.
            ExpressionFormat = null;
        }

    }
}
