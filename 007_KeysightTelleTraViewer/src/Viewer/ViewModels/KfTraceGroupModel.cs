/*
 * Groups trace models into a singly linked chain headed by the first trace added. Every trace
 * shares that first trace's SharedResources and X settings. AddTrace numbers traces by insertion
 * order. Attribute bindings forward layout, autoscale and selection commands to the head trace or
 * the shared resources, and view frame updates are pushed down the chain. Selection changes
 * reported by the shared resources are published as the "selected" data value.
 */
using Keysight.TelleTra.App.ScopeMobile;
using System;
using System.Collections.Generic;
using Keysight.CommunicationsFabric.Protocol;

namespace Keysight.TelleTra.Viewer.ViewModels {
    internal class KfTraceGroupModel : KfModel, IOnDataBindingListener {
        /// <summary>
        /// Tracks added traces for duplicate checks and numbering.
        /// </summary>
        private IList<KfTraceModel> _traceList = new List<KfTraceModel>();
        /// <summary>
        /// Head of the trace chain; null until the first AddTrace and after Close, and the handlers
        /// return early in that case.
        /// </summary>
        private KfTraceModel _traceModel;
        private SharedResources _sharedResources;

        public KfTraceGroupModel() {
        }

        static KfTraceGroupModel() {
            BindAttribute<KfTraceGroupModel>("childLayout", (m, val) => {
                if (m._sharedResources == null) {
                    return;
                }
                // Stores the parsed layout in the shared resources, keeping the current value when
                // parsing falls back.
                m.SetProperty(ref m._sharedResources.ChildLayout, EnumHelper.ToEnum(CFConvert.ToString(val), m._sharedResources.ChildLayout), "childLayout");
            });
            BindAttribute<KfTraceGroupModel>("singleAutoScale", (m, val) => {
                if (m._traceModel == null) {
                    return;
                }
                // The two autoscale attributes differ only in the flags passed to the top trace;
                // their values are ignored.
                m._traceModel.TopTrace.GroupAutoScale(true, true, false);
            });
            BindAttribute<KfTraceGroupModel>("singleAutoScaleY", (m, val) => {
                if (m._traceModel == null) {
                    return;
                }
                m._traceModel.TopTrace.GroupAutoScale(false, true, true);
            });
            BindAttribute<KfTraceGroupModel>("selected", (m, val) => {
                // Falls back to -1 when the value is not convertible.
                int i = CFConvert.ToInt(val, -1);
                if (m._traceModel != null) m._traceModel.SelectTrace(i);
            });
        }

        public override void Close() {
            base.Close();
            _traceModel = null;
            _traceList.Clear();
            _sharedResources = null;
        }

        protected override void OnUpdateViewFrame() {
            if (_traceModel == null) {
                return;
            }
            // Walks from the top trace through TraceBelow so every trace gets the group's frame
            // before the base update runs.
            for (var traceModel = _traceModel.TopTrace; traceModel != null; traceModel = traceModel.TraceBelow) {
                traceModel.ViewFrame = ViewFrame;
            }
            base.OnUpdateViewFrame();
        }

        public override void SetViewConfig(GuiResources gr, ArgMap viewConfig) {
            base.SetViewConfig(gr, viewConfig);
            // Child objects go only to the head trace.
            var arr = viewConfig.GetList<object>("childObjList");
            if (_traceModel != null) {
                _traceModel.AddTraceChildren(arr);
            }
        }

        public void AddTrace(KfTraceModel traceModel) {
            if (_traceList.Contains(traceModel)) {
                return;
            }
            _traceList.Add(traceModel);
            // Numbers are one-based in insertion order: the first trace gets 1, the second 2.
            traceModel.TraceNumber = _traceList.Count;
            if (_traceModel == null) {
                _traceModel = traceModel;
                _sharedResources = traceModel.Resources;
                // The first trace seeds the shared X settings, and the selection handler is
                // subscribed only once, here.
                _sharedResources.ActiveXSettings = traceModel.ActiveSettings.X;
                _sharedResources.SelectedTraceChanged += SharedResourcesOnSelectedTraceChanged;
            } else {
                // Walk the trace linked list to end and attach new trace there.
                var tm = _traceModel;
                while (tm.TraceBelow != null) {
                    tm = tm.TraceBelow;
                }
                tm.TraceBelow = traceModel;
                // Later traces adopt the head's resources and X settings, so all traces share
                // them.
                traceModel.Resources = _sharedResources;
                traceModel.ActiveSettings.X = _sharedResources.ActiveXSettings;
            }
        }

        private void SharedResourcesOnSelectedTraceChanged(object sender, EventArgs eventArgs) {
            DatumHandler.SetValue("selected", _traceModel.TopTrace.TraceNumber);
        }

        public void SetNeedsRedraw() {
            if (_traceModel == null) {
                return;
            }
            _traceModel.SetNeedsRedraw();
        }

        public void OnDataBinding(string name, DatumHandler datumHandler) {
            // Binding "onClick" turns on menu-click handling in the shared resources.
            if ("onClick" == name && _traceModel != null) {
                _traceModel.Resources.HasOnMenuClick = true;
            }
        }
    }
}
