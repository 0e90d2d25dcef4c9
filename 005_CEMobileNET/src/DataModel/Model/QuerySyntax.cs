namespace Keysight.CommandExpert.DataModel.Scpi
{
    using System.Collections.Generic;

    /// <summary>
    /// The query syntax model.
    /// </summary>
    public class QuerySyntax : Syntax
    {
        public const string ResponsesProperty = "Responses";

        private ItemCollection<Response> _responses;

        /// <summary>
        /// Initializes a new instance of the <see cref="QuerySyntax"/> class.
        /// </summary>
        public QuerySyntax()
            : base()
        {
            // Created once and owned by this syntax. The private setter refills it through Set.
            _responses = new ItemCollection<Response>(ResponsesProperty, this);
        }

        #region Properties

        /// <summary>
        /// Gets the collection of responses.
        /// </summary>
        public IList<Response> Responses
        {
            get
            {
                return _responses;
            }
            private set
            {
                _responses.Set(value);
            }
        }

        #endregion

        /// <summary>
        /// Responses follow the base children, in the same order as the Responses list.
        /// </summary>
        protected override void OnGetChildItems(ICollection<DataModelItem> items)
        {
            base.OnGetChildItems(items);

            foreach (Response item in this.Responses)
            {
                items.Add(item);
            }
        }
    }
}
