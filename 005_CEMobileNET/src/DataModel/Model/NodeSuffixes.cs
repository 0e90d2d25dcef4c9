/*
 * Describes the suffixes a node accepts: a name, a description, a required flag, and two owned
 * lists, one of single values and one of ranges. Both lists are built once in the constructor with
 * their property name and this object as owner. The fields are never reassigned, so Values and
 * Ranges never return null. OnGetChildItems reports the base items, then every range, then every
 * value.
 */
namespace Keysight.CommandExpert.DataModel.Scpi
{
    using System.Collections.Generic;

    /// <summary>
    /// The suffixes that are valid for some node(s).
    /// </summary>
    public class NodeSuffixes : SdlModelItem
    {
        /// <summary>
        /// These names are passed to SetProperty by the scalar setters and to the ItemCollection
        /// constructors, tying each collection to its property name.
        /// </summary>
        public const string ValuesProperty = "Values";
        public const string RangesProperty = "Ranges";
        public const string NameProperty = "Name";
        public const string DescriptionProperty = "Description";
        public const string RequiredProperty = "Required";

        private ItemCollection<NodeSuffixValue> _values;
        private ItemCollection<NodeSuffixRange> _ranges;
        private string _name;
        private string _description;
        private bool _required;

        /// <summary>
        /// Creating both collections here is what lets the getters and OnGetChildItems iterate
        /// without null checks.
        /// </summary>
        public NodeSuffixes()
        {
            _values = new ItemCollection<NodeSuffixValue>(ValuesProperty, this);
            _ranges = new ItemCollection<NodeSuffixRange>(RangesProperty, this);
        }

        /// <summary>
        /// Gets the suffix values.
        /// </summary>
        public IList<NodeSuffixValue> Values
        {
            get
            {
                return _values;
            }
            // The private setter passes the incoming list to Set on the existing collection
            // instead of assigning a new one, so the same collection instance is kept.
            private set
            {
                _values.Set(value);
            }
        }

        /// <summary>
        /// Gets the suffix ranges.
        /// </summary>
        public IList<NodeSuffixRange> Ranges
        {
            get
            {
                return _ranges;
            }
            private set
            {
                _ranges.Set(value);
            }
        }

        /// <summary>
        /// Gets or sets an Identifier string.
        /// </summary>
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                SetProperty(NameProperty, ref _name, value);
            }
        }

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
        /// Gets or sets whether the suffix is required or not.
        /// </summary>
        public bool Required
        {
            get
            {
                return _required;
            }
            set
            {
                SetProperty(RequiredProperty, ref _required, value);
            }
        }

        /// <summary>
        /// Children are added in a fixed order after the base items: ranges first, then values,
        /// even though values are declared first. An object with two ranges and one value yields
        /// base items, range, range, value.
        /// </summary>
        protected override void OnGetChildItems(ICollection<DataModelItem> items)
        {
            base.OnGetChildItems(items);

            foreach (NodeSuffixRange item in this.Ranges)
            {
                items.Add(item);
            }

            // An empty values list adds nothing, so a suffix set with only ranges reports just
            // those.
            foreach (NodeSuffixValue item in this.Values)
            {
                items.Add(item);
            }
        }
    }
}
