namespace Keysight.CommandExpert.DataModel.Scpi
{
    using System.Collections.Generic;

    /// <summary>
    /// A mnemonic node represents a single column in an SCPI command and acts as the root of a mnemonic sub-tree.
    /// Root nodes typically do not have an explicit mnemonic name assigned and therefore inherit the mnemonic of their parent.
    /// </summary>
    public class RootNode : CommandNode
    {
        public const string AnchorPointsProperty = "AnchorPoints";

        private ItemCollection<AnchorPoint> _anchorPoints;

        /// <summary>
        /// Initializes a new instance of the <see cref="RootNode"/> class.
        /// </summary>
        public RootNode(string mnemonic)
            : base(mnemonic)
        {
            // Created once and owned by this node. The private AnchorPoints setter refills it
            // through Set instead of replacing it.
            _anchorPoints = new ItemCollection<AnchorPoint>(AnchorPointsProperty, this);
        }

        #region Properties

        /// <summary>
        /// Gets the collection of anchor points.
        /// </summary>
        public IList<AnchorPoint> AnchorPoints
        {
            get
            {
                return _anchorPoints;
            }
            private set
            {
                _anchorPoints.Set(value);
            }
        }

        #endregion

        /// <summary>
        /// Anchor points follow the base children, in list order.
        /// </summary>
        protected override void OnGetChildItems(ICollection<DataModelItem> items)
        {
            base.OnGetChildItems(items);

            foreach (AnchorPoint item in this.AnchorPoints)
            {
                items.Add(item);
            }
        }
    }
}
