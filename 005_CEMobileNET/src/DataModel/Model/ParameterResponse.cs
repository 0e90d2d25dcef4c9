namespace Keysight.CommandExpert.DataModel.Scpi
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A parameter to a command or a response to a query.
    /// </summary>
    public abstract class ParameterResponse : SdlModelItem
    {
        public const string DescriptionProperty = "Description";
        public const string NameProperty = "Name";
        public const string RepeatProperty = "Repeat";
        public const string SemanticTypeProperty = "SematicType";
        public const string RepeatDefaultValue = "0";
        public const string TypeItemProperty = "TypeItem";

        /// <summary>
        /// The description.
        /// </summary>
        private string _description;

        /// <summary>
        /// The name.
        /// </summary>
        private string _name;

        /// <summary>
        /// The repeat.
        /// </summary>
        private string _repeat;

        /// <summary>
        /// The semantic type.
        /// </summary>
        private SemanticType _semanticType;

        /// <summary>
        /// The parameter/response type item.
        /// </summary>
        private ParameterResponseType _typeItem;

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ParameterResponse"/> class.
        /// </summary>
        /// <param name="name">The name of the item.</param>
        protected ParameterResponse(string name)
        {
            // The null check must come first. Identifier.IsValid treats null as valid, so without
            // this check a null name would be stored.
            if (name == null)
            {
                throw new ArgumentNullException("name");
            }

            // An empty name still passes here, because IsValid accepts it. Only non-empty text is
            // matched against the identifier pattern.
            if (!Identifier.IsValid(name))
            {
                throw new ArgumentException("Name is not an Identifier.", "value");
            }

            _name = name;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                SetProperty(DescriptionProperty, ref _description, value);
            }
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        public String Name
        {
            get
            {
                return _name;
            }
            set
            {
                // Same two-step rule as the constructor: reject null explicitly, then validate. An
                // empty string is still accepted.
                if (value == null)
                {
                    throw new ArgumentException("value");
                }

                if (!Identifier.IsValid(value))
                {
                    throw new ArgumentException("Value is not an Identifier.", "value");
                }

                SetProperty(NameProperty, ref _name, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether multiple sequences of the argument can be entered in a command statement or returned from a query.
        /// </summary>
        public string Repeat
        {
            get
            {
                return _repeat;
            }
            set
            {
                // Validation is delegated to DynamicRepeatType. The field starts null; the
                // constructor never sets it.
                if (!DynamicRepeatType.IsValid(value))
                {
                    throw new ArgumentException("Value is not a DynamicRepeatType.", "value");
                }

                SetProperty(RepeatProperty, ref _repeat, value);
            }
        }

        public SemanticType SemanticType
        {
            get
            {
                return _semanticType;
            }
            set
            {
                SetProperty(SemanticTypeProperty, ref _semanticType, value);
            }
        }

        /// <summary>
        /// Gets or sets the type for the item.
        /// </summary>
        public ParameterResponseType TypeItem
        {
            get
            {
                return _typeItem;
            }
            set
            {
                SetProperty(TypeItemProperty, ref _typeItem, value);
            }
        }

        #endregion

        #region Overrides.

        protected override void OnGetChildItems(ICollection<DataModelItem> items)
        {
 	        base.OnGetChildItems(items);

            // Only the type item is reported as a child. A null TypeItem contributes nothing.
            if (TypeItem != null)
            {
                items.Add(TypeItem);
            }
        }

        #endregion
    }
}
