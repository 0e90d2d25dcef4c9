/*
 * Drives a touchable panel from bound attributes. The static constructor registers one setter per
 * attribute name. The setters for layout index, custom content and layout specs only set
 * _applyLayout, so OnSetAttributes applies the layout once per attribute batch. Panels that share
 * a group name are kept in lists inside a map in GuiResources.GlobalAttributes, which
 * SetViewConfig creates, so showing one panel hides the others. A timer raises BeginFade and
 * touches restart it. ChooseLayout picks a spec by screen or panel size, and ApplyLayout queues
 * that spec or injects decoded XML content. Back presses can step back through layout history or
 * publish an onBack datum.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Keysight.CommunicationsFabric.Protocol;
using Keysight.CommunicationsFabric.Animations;
using Keysight.TelleTra.AppLibrary;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Keysight.TelleTra.Viewer.ViewModels
{
    /// <summary>
    /// Implements IOnDataBindingListener so that OnDataBinding learns which outgoing datums
    /// (onClick, onBack) are bound.
    /// </summary>
    internal class KfPanelModel : KfModel, IOnDataBindingListener
    {
        /// <summary>
        /// Key under which the shared group map is stored in GuiResources.GlobalAttributes, so
        /// panels using the same GuiResources read the same map.
        /// </summary>
        private const string PanelGroupsKey = "panelGroups";

        /// <summary>
        /// Translates lower-cased 'value' strings into one of three states; for example
        /// 'Unselected' lowers to 'unselected' and becomes 'invisible', while 'singletap' becomes
        /// 'visible'.
        /// </summary>
        private static readonly ArgMap DialogConvert = new ArgMap
        {
            {"disabled", "invisible"}, {"unselected", "invisible"}, {"false", "invisible"}, {"0", "invisible"}, {"invisible", "invisible"},
			{"normal", "visible"}, {"reselected", "visible"}, {"true", "visible"}, {"1", "visible"}, {"visible", "visible"},
            {"singletap", "visible"},
			
			{"gone", "gone"}
        };

        /// <summary>
        /// Registers one binder per attribute name; each lambda receives the panel and the raw
        /// value and converts the value with CFConvert.
        /// </summary>
        static KfPanelModel()
        {
            BindAttribute<KfPanelModel>("onClickValue",
                (m, val) => { m._onClickValue = CFConvert.ToString(val); });

            BindAttribute<KfPanelModel>("fadeout",
                (m, val) => { m._fadeoutEnabled = CFConvert.ToBool(val); });

            // Converts seconds to milliseconds, so 1.5 becomes 1500, and passes -1 as the second
            // argument, as the constructor does.
            BindAttribute<KfPanelModel>("fadeoutDelay",
                (m, val) => { m._fadeoutTimer.Change ((long)(CFConvert.ToFloat64(val) * 1000),-1); });

            BindAttribute<KfPanelModel>("fadeoutDuration",
                (m, val) => { m.FadeoutDuration = CFConvert.ToFloat32(val); });

            BindAttribute<KfPanelModel>("layoutIndex",
                (m, val) => { m.LayoutIndex = CFConvert.ToInt(val); });

            BindAttribute<KfPanelModel>("content",
                (m, val) => { m.CustomContent = CFConvert.ToString(val); });

            // The raw text goes through GuiResources.ParseString before the LayoutSpecString
            // setter splits it into specs.
            BindAttribute<KfPanelModel>("layoutSpecs",
                (m, val) => { m.LayoutSpecString = m.GuiResources.ParseString(CFConvert.ToString(val)); });

            BindAttribute<KfPanelModel>("group",
                (m, val) =>
                    {
                        var newGroup = CFConvert.ToString(val);
                        // Binding the same name again returns early, so this binder never adds a
                        // panel twice to its own group's list.
                        if (newGroup == m._groupName)
                        {
                            return;
                        }

                        // SetViewConfig creates this map when it is absent.
                        var groups = m.GuiResources.GlobalAttributes.GetArgMap(PanelGroupsKey);

                        // Remove old mapping
                        if (m._groupName != null)
                        {
                            var oldList = groups.GetList<KfPanelModel>(m._groupName);
                            if (oldList != null)
                            {
                                oldList.Remove(m);
                            }
                        }

                        // Set new group name
                        m._groupName = newGroup;

                        // Add new mapping
                        var newList = groups.GetList<KfPanelModel>(m._groupName);
                        // The first panel to join a group creates its list; for example, moving a
                        // panel from group A to B removes it from A's list and appends it to B's,
                        // creating B's list if needed.
                        if (newList == null)
                        {
                            newList = new List<KfPanelModel>();
                            groups.Put(m._groupName, newList);
                        }
                        newList.Add(m);
                    });

            BindAttribute<KfPanelModel>("layoutHistory",
                (m, val) =>
                {
                    // Turning history on or off re-evaluates whether this panel must listen to
                    // back presses.
                    m._layoutBackHistoryEnabled = CFConvert.ToBool(val);
                    m.UpdateOnBackHandlers();
                });

            BindAttribute<KfPanelModel>("captureEvents",
                (m, val) =>
                    {
                        // Lower-casing lets 'Self' or 'SELF' match the lower-case keys of
                        // _touchEventMap; an unknown string leaves the current mode unchanged.
                        var enumString = CFConvert.ToString(val).ToLowerInvariant();
                        KfCaptureTouchEvents mappedEvent;
                        if (_touchEventMap.TryGetValue(enumString, out mappedEvent))
                        {
                            m.CaptureTouchEvents = mappedEvent;
                        }
                });

            BindAttribute<KfPanelModel>("value",
                    (m, val) =>
                    {
                        var boolStr = CFConvert.ToString(val).ToLowerInvariant();
                        boolStr = DialogConvert.GetString(boolStr);
                        if (boolStr == null)
                        {
                            return;
                        }
                        if ("visible".Equals(boolStr))
                        {
                            m.IsVisible = true;

                            // Showing a grouped panel hides every other member; with panels P1, P2
                            // and P3 in one group, setting P2 to '1' hides P1 and P3 and calls
                            // TriggerEvents on each of them.
                            if (m._groupName != null )
                            {
                                var panelGroups = m.GuiResources.GlobalAttributes.GetArgMap(PanelGroupsKey);
                                var groupList = panelGroups.GetList<KfPanelModel>(m._groupName);
                                if (groupList != null)
                                {
                                    // Make everything else in the list invisible
                                    var toOpenClose = groupList.Where(panel => panel != m);
                                    foreach (var panel in toOpenClose)
                                    {
                                        panel.IsVisible = false;
                                        panel.TriggerEvents();
                                    }
                                }
                            }
                        }
                        else if ("invisible".Equals(boolStr) || "gone".Equals(boolStr))
						{
                            // 'invisible' and 'gone' are handled alike here: both only clear
                            // IsVisible, and group members are left untouched.
                            m.IsVisible = false;
                        }
                });
        }

        /// <summary>
        /// Sets the defaults: Auto capture, a 2-second fade duration, and a fade timer built with
        /// 3000 and -1 whose callback raises BeginFade through Helpers.SafeInvoke.
        /// </summary>
        public KfPanelModel()
        {
            CaptureTouchEvents = KfCaptureTouchEvents.Auto;
            FadeoutDuration = DefaultFadeoutDuration;
            _fadeoutTimer = new KfTimer(() => Helpers.SafeInvoke(BeginFade, this), 3000, -1);
        }

        protected override void OnUpdateViewFrame()
        {
            base.OnUpdateViewFrame();

            // ChooseLayout runs on every frame update, but the layout is applied only when the
            // chosen spec changes, for example when a rotation stops a 'portrait' rule from
            // matching.
            if (ChooseLayout())
            {
                ApplyLayout();
            }
        }

        /// <summary>
        /// Hides the panel and calls TriggerEvents, the same two steps the group logic uses when it
        /// hides other members.
        /// </summary>
        public void FadeoutComplete()
        {
            IsVisible = false;
            TriggerEvents();
        }

        /// <summary>
        /// Each call raises CancelFade and restarts the timer, so each touch start, move or finish
        /// pushes the fade back by a full delay; with fadeout disabled it does nothing.
        /// </summary>
        private void UpdateFadeoutState()
        {
            if (!_fadeoutEnabled)
            {
                return;
            }

            Helpers.SafeInvoke(CancelFade, this);

            _fadeoutTimer.Stop();
            _fadeoutTimer.Start();
        }

        protected override void OnUpdateVisible()
        {
            base.OnUpdateVisible();

            // Showing starts a fresh countdown; hiding stops the timer so that a hidden panel does
            // not raise BeginFade.
            if (IsVisible)
            {
                UpdateFadeoutState();
            }
            else
            {
                _fadeoutTimer.Stop();
            }
        }

        protected internal override void OnStartTouch()
        {
            base.OnStartTouch();
            UpdateFadeoutState();
        }

        protected internal override void OnFinishTouch()
        {
            base.OnFinishTouch();
            UpdateFadeoutState();
        }

        protected internal override void OnMoveTouch()
        {
            base.OnMoveTouch();
            UpdateFadeoutState();
        }

        protected internal override void OnTap()
        {            
            // Only panels with an onClick binding publish taps; the datum gets _onClickValue,
            // which stays 'true' unless the onClickValue attribute sets another string.
            if (_hasOnClickBinding)
            {
                OS.Instance.LogEvent("Panel tapped: " + Name + " with value=" + _onClickValue);
                DatumHandler.SetValue("onClick", _onClickValue);
            }
        }

        protected override bool RespondsToTap
        {
            get
            {
                // Fade panels also report that they respond to taps, although OnTap does nothing
                // for them without an onClick binding.
                return _hasOnClickBinding || _fadeoutEnabled;
            }
        }

        protected override bool ShouldHighlightTouch
        {
            get
            {
                // Only clickable panels highlight on touch; fade-only panels do not.
                return _hasOnClickBinding;
            }
        }

        public KfCaptureTouchEvents CaptureTouchEvents {
            get 
            {
                // A disabled panel captures nothing, whatever mode is stored.
                if (!IsEnabled)
                {
                    return KfCaptureTouchEvents.None;
                }

                // Auto is resolved when read: an onClick binding gives Self, otherwise fadeout
                // gives All, otherwise Auto itself is returned; explicit modes pass through
                // unchanged.
                if (_captureTouchEvents == KfCaptureTouchEvents.Auto)
                {
                    if (_hasOnClickBinding)
                    {
                        return KfCaptureTouchEvents.Self;
                    }

                    if (_fadeoutEnabled)
                    {
                        return KfCaptureTouchEvents.All;
                    }
                }
                return _captureTouchEvents;
            }
            private set { _captureTouchEvents = value; }
        }

        protected override void OnSetAttributes (ArgMap attributes)
        {
            base.OnSetAttributes (attributes);
            // Checked after base processing; clearing the flag before ApplyLayout means a batch
            // that changed several layout attributes applies the layout once.
            if (_applyLayout)
            {
                _applyLayout = false;
                ApplyLayout();
            }
        }

        public override void SetViewConfig(GuiResources resources, ArgMap viewConfig)
        {
            // Creates the shared group map only when it is absent, so later panels reuse the
            // existing map; this happens before base setup.
            if (resources.GlobalAttributes.GetArgMap(PanelGroupsKey) == null)
            {
                resources.GlobalAttributes.Put(PanelGroupsKey, new ArgMap());
            }
            base.SetViewConfig(resources, viewConfig);
        }

        private void BackPressedHandler(object o, GuiResources.BackPressedEventArgs args)
        {
            // Hidden panels ignore back presses, so only visible panels can consume them.
            if (!IsVisible)
            {
                return;
            }

            if (_layoutBackHistoryEnabled)
            {
                lock (_layoutHistory)
                {
                    // Stepping back needs at least two entries. With history [0, 2, 3], the 3 is
                    // removed and index 2 becomes current and is published as layoutIndex. The
                    // field is written directly, so the LayoutIndex setter does not set
                    // _applyLayout. ApplyLayout then leaves the history alone because its last
                    // entry already equals the index.
                    if (_layoutHistory.Count > 1)
                    {
                        _layoutHistory.RemoveAt(_layoutHistory.Count - 1);
                        _layoutIndex = _layoutHistory.Last();
                        ApplyLayout();

						//update the layoutIndex in the datum handler
						if (DatumHandler != null)
						{
							DatumHandler.SetValue<int>("layoutIndex", _layoutIndex);
						}

                        // Handled is set here only when a step back happened; with a single entry
                        // the press falls through unless onBack is bound.
                        args.Handled = true;
                    }
                }
            }
			
			//update the onBack datum handler, if it is enabled.
			if (_hasOnBackBinding)
			{
				if (DatumHandler != null)
				{
					DatumHandler.SetValue ("onBack", true);
				}
				// An onBack binding always consumes the press, even when the history already did
				// or DatumHandler is null.
				args.Handled = true;
			}
        }

        private void UpdateOnBackHandlers()
        {
            // Removing before adding keeps at most one subscription however often this runs, since
            // removing an absent handler from an event does nothing.
            if (_layoutBackHistoryEnabled || _hasOnBackBinding)
            {
                GuiResources.BackPressed -= BackPressedHandler;
                GuiResources.BackPressed += BackPressedHandler;
            }
            else
            {
                GuiResources.BackPressed -= BackPressedHandler;
            }
        }

        private void ApplyLayout()
        {
            // Custom content takes priority: when it has changed, the spec-based layout below is
            // skipped for this call.
            if (_customLayoutChanged)
            {
                ArgMap decoded;
                try
                {
                    // The flag is cleared before decoding, so content that fails to decode is not
                    // retried until CustomContent changes again.
                    _customLayoutChanged = false;
                    // Entity-escaped angle brackets are restored before decoding; a null result or
                    // any exception yields an empty ArgMap, which is then injected as empty
                    // content.
                    var xml = CustomContent.Replace("&gt;", ">").Replace("&lt;", "<");
                    decoded = ArgMapXml.Decode(xml);
                    if (decoded == null)
                    {
                        decoded = new ArgMap();
                    }
                }
                catch (Exception)
                {
                    decoded = new ArgMap();
                }
                // Queued on the layout pipeline: the old children are handed over for deflation
                // and replaced by the decoded map, which is expanded and then injected on the main
                // thread.
                GuiResources.QueueLayoutAction(() =>
                {
                    // Deflate the child views of the XML panel before injecting new content
                    var children = ViewConfig.GetList<ArgMap>("origChildren");
                    ViewConfig.Put("origChildren", new ArgList {decoded});
                    ViewConfig["childrenToDeflate"] = children;
                    GuiResources.ExpandXml(decoded);

                    Platform.Instance.BeginInvokeOnMainThread(() => InjectCustomContent(decoded));
                });
                return;
            }

            // nothing has changed, exit early
            if (_specList == null || LayoutIndex < 0)
            {
                return;
            }

            // store off layout history
            if (_layoutBackHistoryEnabled)
            {
                lock (_layoutHistory)
                {
                    // History changes only when the index differs from the last entry. A new index
                    // is appended, so [0, 1] plus 2 gives [0, 1, 2]. A revisited index truncates
                    // back to it, so [0, 1, 2] with index 1 gives [0, 1].
                    if (_layoutHistory.Count == 0 || _layoutHistory.Last() != _layoutIndex)
                    {
                        var index = _layoutHistory.IndexOf(_layoutIndex);
                        if (index < 0)
                        {
                            _layoutHistory.Add(_layoutIndex);
                        }
                        else
                        {
                            _layoutHistory.RemoveRange(index + 1, _layoutHistory.Count - index - 1);
                        }
                    }
                }
            }

            // An index past the end falls back to the last spec; with _specList ['first',
            // 'second'] and LayoutIndex 5, 'second' is used.
            var specStr = _specList[LayoutIndex < _specList.Length ? LayoutIndex : _specList.Length - 1];
            // Blank entries, such as the empty piece a trailing ';' leaves after splitting, queue
            // nothing.
            if (!String.IsNullOrWhiteSpace(specStr))
            {
                GuiResources.QueueLayoutSpec(ViewConfig, specStr);
            }
        }

        private void InjectCustomContent(ArgMap viewConfig)
        {
            // Builds the view for the decoded config, finishes inflating its subtree and updates
            // its subscriptions before linking the model.
            GuiResources.CreateView(viewConfig);
            GuiResources.FinishInflateRecursive(viewConfig);
            GuiResources.MApp.UpdateSubscriptions(viewConfig);

            KfModel model = null;
            // Only a view implementing IKfComponent exposes a model; otherwise the injected
            // content gets no parent link.
            var injectedComponent = viewConfig.Get("view") as IKfComponent;
            if (injectedComponent != null)
            {
                model = injectedComponent.Model;
            }
            if (model != null)
            {
                model.ParentModel = this;
            }

            // Need to call window manager's layout call again here since the viewconfig is probably null  when
            // the baseclass is defined
            GuiResources.QueueLayoutSpec(ViewConfig, "a");
        }

        /// <summary>
        /// Selects correct layout based on screen and panel size.
        /// </summary>
        /// <returns>True if the selected layout changed and needs to be applied, false otherwise.</returns>
        private bool ChooseLayout()
        {
            // Both fields are reset first, so if no spec matches, _activeLayout and _specList stay
            // null and ApplyLayout returns early.
            var oldLayout = _activeLayout;
            _activeLayout = null;
            _specList = null;

            // Get windowmanager dims
            var wmWidth = GuiResources.ScreenWidth;
            var wmHeight = GuiResources.ScreenHeight;
            // Width equal to height counts as portrait, for the screen and for the panel alike.
            var isWmPortrait = wmWidth <= wmHeight;

            // Get panel dims (if parent is scrollpanel, you need to use content frame for accurate results)
            var panelFrame = ViewFrame;
            // Inside a scroll panel, the scroll panel's content frame replaces this panel's own
            // view frame for the panel measurements.
            var scrollPanel = ParentModel as KfScrollPanelModel;
            if (scrollPanel != null)
            {
                panelFrame = scrollPanel.ContentFrame;
            }
            var panelWidth = panelFrame.Width;
            var panelHeight = panelFrame.Height;
            var isPanelPortrait = panelWidth <= panelHeight;

            // Specs are checked in order. An unconditional spec becomes the fallback but scanning
            // continues, and a later unconditional spec replaces it. The first conditional match
            // wins and stops the loop.
            foreach (var spec in _layoutSpecs)
            {
                var measurement = 0f;
                if (spec.Measurement == SpecMeasurement.Height)
                {
                    measurement = wmHeight;
                }
                else if (spec.Measurement == SpecMeasurement.Width)
                {
                    measurement = wmWidth;
                }
                else if (spec.Measurement == SpecMeasurement.PanelWidth)
                {
                    measurement = panelWidth;
                }
                else if (spec.Measurement == SpecMeasurement.PanelHeight)
                {
                    measurement = panelHeight;
                }
                else if (spec.Measurement == SpecMeasurement.PanelRatio)
                {
                    // Zero height yields 1; a 600 by 400 panel gives 1.5.
                    measurement = panelHeight != 0 ? (panelWidth / panelHeight) : 1;
                }
                else if (spec.Measurement == SpecMeasurement.Ratio)
                {
                    measurement = wmHeight != 0 ? (wmWidth / wmHeight) : 1;
                }

                // Choose layout
                if (spec.Constraint == null)
                {
                    _activeLayout = spec;
                }
                else if (isWmPortrait && "portrait" == spec.Constraint ||
                    !isWmPortrait && "landscape" == spec.Constraint ||
                    isPanelPortrait && "panelportrait" == spec.Constraint ||
                    !isPanelPortrait && "panellandscape" == spec.Constraint ||
                    spec.Op == SpecOp.LessThan && measurement < spec.Dimension ||
                    spec.Op == SpecOp.LessThanEqual && measurement <= spec.Dimension ||
                    spec.Op == SpecOp.Equal && Math.Abs(measurement - spec.Dimension) < spec.Dimension / 1e6 ||
                    spec.Op == SpecOp.GreaterThan && measurement > spec.Dimension ||
                    spec.Op == SpecOp.GreaterThanEqual && measurement >= spec.Dimension)
                {
                    // Equal allows a relative error of Dimension / 1e6, for example 1.5e-6 for a
                    // dimension of 1.5.
                    _activeLayout = spec;
                    break;
                }
            }

            if (_activeLayout != null)
            {
				// The chosen spec's layout text is split on ';' into the entries that LayoutIndex
				// selects from.
				_specList = _activeLayout.Layout.Split(new [] {';'});        
            }

            // True when the chosen spec differs from the previous one, including a change to or
            // from no spec.
            return oldLayout != _activeLayout;
        }

        // Attributes
        private int _layoutIndex;
        private bool _customLayoutChanged;
        private const string DefaultCustomContent = "";
        private string _customContent = DefaultCustomContent;

        private string[] _specList;
        private LayoutSpec _activeLayout;
        private readonly List<LayoutSpec> _layoutSpecs = new List<LayoutSpec>();
        /// <summary>
        /// Layout indexes visited while history is on; both the code that reads the list and the
        /// code that changes it lock on it.
        /// </summary>
        private readonly List<int> _layoutHistory = new List<int>();
        private bool _layoutBackHistoryEnabled;

        private int LayoutIndex
        {
            get {
                return _layoutIndex; 
            }
            set {
                // Setting the same index does nothing; a new index only sets _applyLayout and
                // leaves the apply to OnSetAttributes.
                if (_layoutIndex == value)
                {
                    return;
                }
                _layoutIndex = value;
                _applyLayout = true;
            }
        }

        private string CustomContent
        {
            get
            {
                return _customContent;
            }
            set
            {
                if (_customContent == value)
                {
                    return;
                }
                // A change sets both the layout-apply flag and the custom-content flag, and
                // ApplyLayout handles custom content before any spec.
                _applyLayout = true;
                _customLayoutChanged = true;
                _customContent = value;
            }
        }

        private string _layoutSpecString;
        private string LayoutSpecString
        {
            get
            {
                return _layoutSpecString;
            }
            set
            {
                if (_layoutSpecString == value)
                {
                    return;
                }
                _layoutSpecString = value;

                _layoutSpecs.Clear();
                if (!String.IsNullOrEmpty(value))
                {
                    // Groups are split on '^' and each group at its last '=';
                    // 'portrait=first;second^third' yields a 'portrait' spec with layout
                    // 'first;second' and an unconditional spec 'third'.
                    var groups = value.Split(new [] {'^'});
                    foreach (var group in groups)
                    {
                        // Find last index of = in case there is a rule like height<portrait=...
                        var index = group.LastIndexOf('=');

                        // With no '=', or a leading '=' at index 0, the whole group, including
                        // that '=', becomes an unconditional layout.
                        if (index <= 0)
                        {
                            _layoutSpecs.Add(new LayoutSpec(null, group));
                        }
                        else
                        {
                            _layoutSpecs.Add(new LayoutSpec(group.Substring(0, index), group.Substring(index + 1)));
                        }
                    }
                }
                // The flag is set and ChooseLayout rerun on every change; its return value is
                // ignored because the flag already forces an apply.
                _applyLayout = true;

                // Do a re-spec to choose layout (will handle automatically if wm/panel size changed as well)
                ChooseLayout();
            }
        }

        private bool _fadeoutEnabled;
        private const float DefaultFadeoutDuration = 2;
        private KfTimer _fadeoutTimer;
        public float FadeoutDuration { get; private set; }
        public event EventHandler BeginFade;
        public event EventHandler CancelFade;

        private bool _hasOnClickBinding;
        private bool _hasOnBackBinding;
        /// <summary>
        /// Value written to the onClick datum on a tap.
        /// </summary>
        private string _onClickValue = "true";
        
        private string _groupName;

        public void OnDataBinding(string name, DatumHandler datumHandler)
        {
            // Records which outgoing datums are bound; an onBack binding also subscribes to back
            // presses at once.
            if ("onClick" == name)
            {
                _hasOnClickBinding = true;
            }
            else if ("onBack" == name)
            {
                _hasOnBackBinding = true;
                UpdateOnBackHandlers();
            }
        }

        public override void Close()
        {
            // The timer reference is dropped and the back handler unsubscribed before base
            // cleanup.
            _fadeoutTimer = null;
            GuiResources.BackPressed -= BackPressedHandler;
            base.Close();
        }

        private KfCaptureTouchEvents _captureTouchEvents;

        private bool _applyLayout;

        /// <summary>
        /// Keys are lower case to match the lower-cased captureEvents value.
        /// </summary>
        private static readonly Dictionary<string, KfCaptureTouchEvents> _touchEventMap =
            new Dictionary<string, KfCaptureTouchEvents>()
                {
                    {"all", KfCaptureTouchEvents.All},
                    {"auto", KfCaptureTouchEvents.Auto},
                    {"none", KfCaptureTouchEvents.None},
                    {"self", KfCaptureTouchEvents.Self}
                };
    }
}
