/*
 * Hosts an Android ListView whose rows are built and filled by a list model. The adapter asks the
 * model for a new row configuration only when no recycled row is offered. It wraps that row's view
 * in a KfListItemView and, for every position, has the model write that position's contents into
 * the row. The row count is cached in the adapter and refreshed only in NotifyDataSetChanged,
 * which the "List" binding calls. As a result, the count the ListView reads changes only together
 * with a change notification.
 */
using System;
using System.Collections.Generic;

using Keysight.CommunicationsFabric.Protocol;
using Keysight.TelleTra.Viewer.ViewModels;

using Android.Content;
using Android.Views;
using Android.Widget;

namespace Keysight.TelleTra.Viewer.KfAndroid.Views
{
    class KfListAdapter : BaseAdapter
    {
        private readonly KfListModel _model;
        private readonly Context _context;
        /// <summary>
        /// Every row created is appended here and stays referenced for the adapter's lifetime.
        /// </summary>
        private List<KfListItemView> _viewList = new List<KfListItemView>();

        public KfListAdapter(Context context, KfListModel model)
        {
            _model = model;
            _context = context;
        }

        public override int Count
        {
            // This is the cached count, not the model's live ListCount; it is updated only in
            // NotifyDataSetChanged.
            get { return CachedCount; }
        }

        public override Java.Lang.Object GetItem(int position)
        {
            // No item objects are exposed; rows are filled from the model by position instead.
            return null;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        /// <summary>
        /// Walks a view tree and blanks the text of each label view it reaches, both on screen and
        /// in the label's model. It does not descend into a label's own children.
        /// </summary>
        private void ClearChildren(View v)
        {
            KfLabelView l = v as KfLabelView;
            // The null-conditional covers views that are not labels, where l is null.
            if (l?._textView != null)
            {
                l._textView.Text = "";
                KfLabelModel lm = l.Model as KfLabelModel;
                if (null != lm)
                {
                    lm.Text = "";
                }
                return;
            }

            ViewGroup vg = v as ViewGroup;
            if (null == vg)
            {
                return;
            }
              
            for (int i = 0; i < vg.ChildCount; ++i)
            {
                ClearChildren(vg.GetChildAt(i));
            }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View view = convertView;
            // A null convertView means no row is available for reuse, so a new one is built from
            // the model's row configuration.
            if (null == convertView)
            {
                // Create new view
                ArgMap viewConfig = _model.CreateRow();
                var newNodeView = new KfListItemView(_context, _model, viewConfig);
                view = newNodeView;
                _viewList.Add(newNodeView);
            }

            // Change contents of view to be the current thing
            KfListItemView listItemView = view as KfListItemView;
            // New and recycled rows are both refilled here, so a reused row never keeps the
            // contents of its previous position.
            _model.SetRowContents(listItemView.ViewConfig, position, true);
            // Every row is full width and uses the model's single row height.
            view.LayoutParameters = new AbsListView.LayoutParams(ViewGroup.LayoutParams.MatchParent, _model.RowHeight);
            return view;
        }

        public override void NotifyDataSetChanged()
        {
            // The count is cached before the base notifies, so the ListView re-reads the new
            // value.
            CachedCount = _model.ListCount;
            base.NotifyDataSetChanged();
        }

        int CachedCount { get; set; }
    }

    /// <summary>
    /// A row container that holds the view stored under "view" in its configuration. It keeps that
    /// configuration so the adapter can refill the row for a new position.
    /// </summary>
    class KfListItemView : RelativeLayout
    {
        private readonly View _view;
        private readonly KfListModel _model;
        private readonly ArgMap _viewConfig;

        public KfListItemView(Context context, KfListModel model, ArgMap viewConfig) :
            base(context)
        {
            _model = model;
            _viewConfig = viewConfig;

            _view = viewConfig.Get("view") as View;
            AddView(_view);
        }

        public ArgMap ViewConfig { get { return _viewConfig;}}
    }

    internal class KfListView : KfView
    {
        readonly ListView _listView;
        readonly KfListAdapter _adapter;

        public KfListView()
            : base(new KfListModel())
        {

            _listView = new ListView(Context);
            _listView.ScrollBarStyle = ScrollbarStyles.InsideOverlay;
            
            // No divider as each row will have one if needed
            _listView.Divider = null;
            // Zero height as well as a null divider, so no gap is left between rows.
            _listView.DividerHeight = 0;
            _adapter = new KfListAdapter(Context, ListModel);
            _listView.Adapter = _adapter;

            // In Normal transcript mode the list scrolls to the bottom on new data only when the
            // last row is already visible.
            _listView.TranscriptMode = TranscriptMode.Normal;
            AddView(_listView);

            Bind("List", () =>
            {
                // AutoScroll is re-read on each list change; when it is false, new data never
                // moves the scroll position.
                _listView.TranscriptMode = ListModel.AutoScroll ? TranscriptMode.Normal : TranscriptMode.Disabled;
                _adapter.NotifyDataSetChanged();
                _listView.RequestLayout();
            });
        }

        KfListModel ListModel
        {
            get { return (KfListModel)Model; }
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
            KfUtil.MeasureExact(_listView, ListModel.ContentFrame);
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            base.OnLayout(changed, l, t, r, b);
            KfUtil.Layout(_listView, ListModel.ContentFrame);
        }
    }
}
