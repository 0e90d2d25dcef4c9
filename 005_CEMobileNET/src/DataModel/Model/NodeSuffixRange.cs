namespace Keysight.CommandExpert.DataModel.Scpi
{
    /// <summary>
    /// A range of suffixes that are valid for a node(s).
    /// </summary>
    public class NodeSuffixRange : SdlModelItem
    {
        public const string MinimumProperty = "Minimum";
        public const string MaximumProperty = "Maximum";

        /// <summary>
        /// Bounds are stored as raw strings. This class neither parses them nor checks that Minimum
        /// is at most Maximum.
        /// </summary>
        private string _min;
        private string _max;

        public NodeSuffixRange()
        {
        }

        /// <summary>
        /// Gets or sets the Suffix minimum value.
        /// </summary>
        public string Minimum
        {
            get
            {
                return _min;
            }
            set
            {
                SetProperty(MinimumProperty, ref _min, value);
            }
        }

        /// <summary>
        /// Gets or sets the Suffix maximum value.
        /// </summary>
        public string Maximum
        {
            get
            {
                return _max;
            }
            set
            {
                SetProperty(MaximumProperty, ref _max, value);
            }
        }
    }
}
