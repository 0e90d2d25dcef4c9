using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Keysight.CommunicationsFabric.Protocol;
using Keysight.CommunicationsFabric.Pattern;

using Keysight.TelleTra.AppLibrary;

#if __IOS__
using UIKit;
#elif __ANDROID__
using Android.Graphics;
#endif

namespace Keysight.TelleTra.Viewer.ViewModels
{
    internal class KfListModel : KfModel
    {
        static KfListModel()
        {
            KfBindable.BindAttribute<KfListModel>("rowHeight", (m, val) =>
            {
                m._rowHeight = new KfDimension(CFConvert.ToString(val));
            });

            KfBindable.BindAttribute<KfListModel>("value", (m, val) =>
            {
                m.SetValue(val);
            }, KfBindable.UseRawValue);

            KfBindable.BindAttribute<KfListModel>("autoScroll", (m, val) =>
            {
                m.AutoScroll = CFConvert.ToBool(val);
            });
        }
        private const string ListProperty = "list";
        private const string ListRefreshProperty = "listRefresh";

        private readonly LayoutEngine _layoutEngine = new LayoutEngine();
        private List<ArgMap> _children = new List<ArgMap>();
        private KfDimension _rowHeight = new KfDimension();
        private ArgMap _childConfig;
        private ArgList _list;
        public const string ListPropertyName = "List";
        public const string ListMetadataName = "ListMetadata";
        private int _visibleRows = 30;

        // We need to pay attention to changes to the list. If we're getting allocated
        // a very large or infinite number of cells, we want to manage the window
        // of rows we're actually creating and retaining cells across.
        private int _listStart;
        public bool WindowSupported { get; set; } = true;
        object _lock = new object();
        public KfListModel()
        {
            ListMetadata = new ArgMap();
            AutoScroll = true;
        }

        public int ListCount { get; set; }

        public ArgList List
        {
            get { return _list; }
            set
            {
                SetProperty(ref _list, value, ListPropertyName);
            }
        }
        public ArgMap ListMetadata { get; set; }

        private void SetValue(object val)
        {


            OS.Instance.TimeLog.Stamp("Begin List value update");

            var map = (val as ArgMap);
            if (map == null)
            {
                return;
            }

            var maybeMap = map.Get("value");

            var metadataMap = maybeMap as ArgMap;
            lock (_lock)
            {
                if (metadataMap != null)
                {
                    var argList = (metadataMap.Get(ListProperty) as ArgList) ?? new ArgList();
                    List = argList;

                    _listStart = metadataMap.GetInt("start", 0);
                    ListCount = metadataMap.GetInt("count", argList.Count);

                    List = argList;
                }
                else
                {
                    var argList = maybeMap as ArgList ?? new ArgList();
                    List = argList;

                    _listStart = 0;
                    ListCount = List.Count;
                }
                ListMetadata.Add(map);
                ListMetadata.Remove("value");

                // we have to clear the children before layout, otherwise the views exist.....
                GuiResources.QueueLayoutAction(() => _children.Clear());
            }
            OS.Instance.TimeLog.Stamp("End List value update");
        }

        public override void SetViewConfig(GuiResources resources, ArgMap viewConfig)
        {
            base.SetViewConfig(resources, viewConfig);

            var children = ViewConfig.GetList<ArgMap>("origChildren");
            if (children == null || children.Count == 0)
            {
                return;
            }

            _childConfig = children[0];
        }

        public ArgMap CreateRow()
        {
            var rowConfig = _childConfig.DeepClone();

            GuiResources.ExpandXml(rowConfig);
            GuiResources.CreateView(rowConfig);
            GuiResources.FinishInflateRecursive(rowConfig);
            GuiResources.MApp.UpdateSubscriptions(rowConfig);

            KfModel rowModel = null;
            var rowComp = rowConfig.Get("view") as IKfComponent;
            if (rowComp != null)
            {
                rowModel = rowComp.Model;
            }
            if (rowModel != null)
            {
                rowModel.ParentModel = this;
            }

            return rowConfig;
        }

        private void UpdateListWindow(int row)
        {
            if (!WindowSupported)
                return;

            if (Math.Max(0, row - _visibleRows / 2) >= _listStart
                && row + _visibleRows / 2 < _listStart + _visibleRows * 4)
            {
                return;
            }

            var count = _visibleRows * 4;
            var start = Math.Max(0, row - _visibleRows * 2);

            var rangeMap = new ArgMap();

            rangeMap.Put("count", count);
            rangeMap.Put("start", start);

            var outerMap = new ArgMap();
            var actionMap = new ArgMap();

            outerMap.Put("action", actionMap);
            actionMap.Put("op", ListRefreshProperty);
            actionMap.Put("value", rangeMap);

            DatumHandler.SetValue("value", outerMap);
        }

        public void SetRowContents(ArgMap viewConfig, int row, bool needLayout = true)
        {
            if (row < 0 || row >= ListCount)
            {
                return;
            }

            UpdateListWindow(row);

            KfModel rowModel = null;
            var rowComp = viewConfig.Get("view") as IKfComponent;
            if (rowComp != null)
            {
                rowModel = rowComp.Model;
            }

            if (rowModel != null)
            {
                ArgMap rowMap = null;
                lock (_lock)  // the list might be updated in mid access
                {
                    var pos = row - _listStart;
                    if (pos < 0 || pos >= _list.Count)
                    {
                        rowMap = new ArgMap();  // empty row
                    }
                    else
                    {
                        rowMap = _list[pos] as ArgMap;
                    }

                }
                UpdateRow(rowModel, row, rowMap);

                if (needLayout)
                {
                    GuiResources.QueueLayoutAction(() =>
                    {
                        if (!_children.Contains(viewConfig))
                        {
                            _children.Add(viewConfig);
                        }
                    });
                }
            }
        }

        private void UpdateRow(KfModel model, int rowNum, ArgMap rowData)
        {
            if (model is KfListModel)
            {
                return;
            }
            rowData.Put("row#", rowNum);
            rowData.Put(ListMetadataName, ListMetadata);

            rowData.Remove("ColumnCount");
            rowData.Put("ColumnCount", rowData.Count - 2);

            model.DatumHandler.RowNumber = rowNum;
            model.DatumHandler.ReceiveMessage("$rowdata", rowData);

            if (model.ViewConfig == null)
            {
                return;
            }

            var children = model.ViewConfig.GetList<ArgMap>("origChildren");
            if (children == null)
            {
                return;
            }

            foreach (var child in children)
            {
                var comp = child.Get("view") as IKfComponent;
                if (comp != null)
                {
                    UpdateRow(comp.Model, rowNum, rowData);
                }
            }
        }

        public int RowHeight
        {
            get { return _rowHeight.IntValue; }
        }

        public bool AutoScroll { get; private set; }

        public IList<ArgMap> Children
        {
            get { return new List<ArgMap>(_children); }
        }

        public void UpdateRow(int rowNumber, string name, object value)
        {
            var actionMap = new ArgMap();
            var opMap = new ArgMap();
            var valueMap = new ArgMap();

            actionMap.Put("action", opMap);
            opMap.Put("op", "update");
            opMap.Put("value", valueMap);
            opMap.Put("rowNumber", rowNumber);

            lock (_lock)  // the list might be updated in mid access
            {
                if (rowNumber >= 0 && rowNumber < ListCount)
                {
                    var pos = rowNumber - _listStart;
                    var rowMap = pos >= 0 && pos < _list.Count
                        ? _list[pos] as ArgMap : null;
                    if (rowMap != null)
                    {
                        var rowId = rowMap.GetString("id");
                        if (rowId != null)
                        {
                            opMap.Put("id", rowId);
                        }
                    }
                }
            }
            valueMap.Put(name, value);

            DatumHandler.SetValue("value", actionMap);
        }
    }
}
