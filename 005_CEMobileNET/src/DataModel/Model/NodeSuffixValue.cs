namespace Keysight.CommandExpert.DataModel.Scpi
{
    /// <summary>
    /// A single value (i.e. DOFF, DOWN) of a repeated capability (AC, CH) node suffix.
    /// </summary>
    public class NodeSuffixValue : SdlModelItem
    {
        public const string ValueProperty = "Value";

        /// <summary>
        /// Stored as given; the setter accepts any string, including null.
        /// </summary>
        private string _value;

        public NodeSuffixValue()
        {
        }

        /// <summary>
        /// Gets or sets the Suffix Value.
        /// </summary>
        public string Value
        {
            get
            {
                return _value;
            }
            set
            {
                SetProperty(ValueProperty, ref _value, value);
            }
        }
    }
}
