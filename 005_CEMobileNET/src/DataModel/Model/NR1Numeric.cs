namespace Keysight.CommandExpert.DataModel.Scpi
{
    /// <summary>
    /// Numeric values may have an implied decimal point or may be integers without decimal points. Examples of NR1 format values: 15, +15, -15.
    /// </summary>
    public class NR1Numeric : ScpiFormat
    {
        #region Fields

        public const string EnumReferenceProperty = "EnumReference";

        /// <summary>
        /// The short form format for NR1Numeric.
        /// </summary>
        public const string Name = "NR1Numeric";

        /// <summary>
        /// Optional link to an enumeration. Null means no enumeration is attached.
        /// </summary>
        private EnumRef _enumReference;
        #endregion
        /// <summary>
        /// Initializes a new instance of the <see cref="NR1Numeric"/> class.
        /// </summary>
        public NR1Numeric()
        {
        }

        #region Properties

        /// <summary>
        /// Gets or sets the enumeration reference.
        /// </summary>
        public EnumRef EnumReference
        {
            get
            {
                return _enumReference;
            }
            set
            {
                SetProperty(EnumReferenceProperty, ref _enumReference, value);
            }
        }

        #endregion

        /// <summary>
        /// The enum reference is a child item only while it is set, so clearing it removes it from
        /// the children.
        /// </summary>
        protected override void OnGetChildItems(System.Collections.Generic.ICollection<DataModelItem> items)
        {
            base.OnGetChildItems(items);

            if (EnumReference != null)
            {
                items.Add(EnumReference);
            }
        }

        /// <summary>
        /// Returns Name, the key ResponseType.FormatName uses to create an NR1Numeric.
        /// </summary>
        public override string FormatName
        {
            get
            {
                return Name;
            }
        }
    }
}
