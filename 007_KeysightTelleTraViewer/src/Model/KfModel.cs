/*
 * KfModel is the shared base model behind a view: it holds the view's frame, content frame,
 * margin, padding, weight, size, visibility, enabled state and background, and it turns touch
 * gestures into pressed highlighting and tap callbacks. Attributes come in through SetAttributes,
 * where a named style is expanded first. They then reach the per-name handlers that the static
 * constructor registers with BindAttribute. After a batch of attributes, OnSetAttributesCompleted
 * recomputes the enabled state and queues a layout if a weight or gone change flagged one. The
 * enabled state is pushed down to the child views listed in the view config, and image results go
 * back out through the DatumHandler.
 */
namespace Keysight.TelleTra.Viewer.ViewModels
{
    using Keysight.CommunicationsFabric.Protocol;
    using Keysight.TelleTra.Viewer;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Text.RegularExpressions;

    /// <summary>
    /// Base model for a view. Derived models extend it by overriding the virtual hooks for frame,
    /// touch, visibility and enabled changes.
    /// </summary>
    public class KfModel : KfBindable, IKfComponent, ISetDatumHandler, ISetAttributesHandler
    {
        #region ViewFrame
        private RectangleF _viewFrame;
        public const string ViewFrameName = "ViewFrame";
        public RectangleF ViewFrame
        {
            get { return _viewFrame; }
            internal set
            {
                // Frames narrower or shorter than 1 are dropped. For such a frame neither the
                // callback nor OnSetViewFrame runs, and the previous frame stays.
                if (value.Width < 1 || value.Height < 1)
                    return;

                SetProperty(ref _viewFrame, value, ViewFrameName, delegate
                {
                    // The content frame is relative to the view's own origin and is inset by the
                    // padding. For example, a 100x50 frame with padding left 10, top 5, right 10
                    // and bottom 5 gives (10, 5, 80, 40). It is only recomputed here, so a padding
                    // change takes effect on the next frame assignment.
                    ContentFrame = new RectangleF(
                        Padding.Left.IntValue,
                        Padding.Top.IntValue,
                        value.Width - Padding.Left.IntValue - Padding.Right.IntValue,
                        value.Height - Padding.Top.IntValue - Padding.Bottom.IntValue
                    );
                    OnUpdateViewFrame();
                    if (GuiResources != null)
                    {
                        GuiResources.SetNeedsFireEvents(this);
                    }
                });
                // This sits outside the SetProperty callback, so it runs on every accepted
                // assignment, whether or not the callback ran.
                OnSetViewFrame();
            }
        }
        protected virtual void OnUpdateViewFrame() { }
        protected virtual void OnSetViewFrame() { }
        #endregion

        #region ContentFrame
        /// <summary>
        /// Only the ViewFrame setter assigns this.
        /// </summary>
        public virtual RectangleF ContentFrame { get; private set; }
        #endregion

        #region SetAttributes
        /// <summary>
        /// When a style name is given and the style resolves to attributes, the style's values are
        /// laid down first and the passed attributes are added after them. The "style" key is then
        /// removed so the style is not expanded again. If the style resolves to nothing, the
        /// attributes pass through unchanged, including "style".
        /// </summary>
        public override void SetAttributes(ArgMap attributes, bool fireEvents)
        {
            string style = attributes.GetString("style");
            if (style != null)
            {
                ArgMap styleAttrs = GuiResources.GetStyle(style);
                if (styleAttrs.Count > 0)
                {
                    // Combine the style attributes with the attributes.
                    ArgMap newAttributes = new ArgMap();
                    GuiResources.OverlayAttributes(newAttributes, styleAttrs, false);
                    newAttributes.Add(attributes);
                    // Remove the style attribute so it isn't applied again.
                    newAttributes.Remove("style");
                    // Continue with the combined set of attributes.
                    attributes = newAttributes;
                }
            }
            base.SetAttributes(attributes, fireEvents);
        }
        #endregion

        #region SetAttributesCompleted
        /// <summary>
        /// The "enabled" binding only stores the self flag, so UpdateEnabled here is what turns it
        /// into IsEnabled. NeedsLayout is cleared even when GuiResources is null, in which case no
        /// layout is queued.
        /// </summary>
        protected override void OnSetAttributesCompleted()
        {
            base.OnSetAttributesCompleted();
            UpdateEnabled();
            if (NeedsLayout)
            {
                NeedsLayout = false;
                if (GuiResources != null)
                {
                    GuiResources.QueueLayout();
                }
            }
        }
        #endregion

        #region Touch
        /// <summary>
        /// A model is touchable only while enabled and while a derived class opts in through
        /// RespondsToTap.
        /// </summary>
        public bool IsTouchable { get { return IsEnabled && RespondsToTap; } }

        /// <summary>
        /// Returns false without highlighting when the model is not touchable. Otherwise it sets
        /// the pressed look and pushes events, grouped as one visual update on the main thread and
        /// triggered directly elsewhere.
        /// </summary>
        public bool StartTouch()
        {
            if (IsTouchable == false)
                return false;

            if (ShouldHighlightTouch == true)
            {
                Background.IsPressed = true;
                if (Platform.Instance.IsMainThread == true)
                {
                    Platform.Instance.GroupVisualUpdates(FireEvents);
                }
                else
                {
                    TriggerEvents();
                }
            }

            OnStartTouch();
            return true;
        }

        /// <summary>
        /// The pressed state is cleared before the touchable check. A press therefore still
        /// releases if the model became disabled during the touch, and OnFinishTouch and OnTap are
        /// skipped in that case.
        /// </summary>
        public bool FinishTouch(bool tapped)
        {
            Background.IsPressed = false;
            if (Platform.Instance.IsMainThread == true)
            {
                Platform.Instance.GroupVisualUpdates(FireEvents);
            }
            else
            {
                TriggerEvents();
            }

            if (IsTouchable == false)
                return false;

            OnFinishTouch();

            if (tapped && IsEnabled)
            {
                OnTap();
            }

            return true;
        }

        /// <summary>
        /// Forwards to OnMoveTouch only for touchable models.
        /// </summary>
        public bool MoveTouch()
        {
            if (IsTouchable == false)
                return false;

            OnMoveTouch();
            return true;
        }

        /// <summary>
        /// Off by default, so a plain KfModel never accepts touches.
        /// </summary>
        protected virtual bool RespondsToTap { get { return false; } }
        /// <summary>
        /// Turning this off lets a touch proceed without setting Background.IsPressed.
        /// </summary>
        protected virtual bool ShouldHighlightTouch { get { return true; } }
        protected internal virtual void OnTap() { }
        protected internal virtual void OnStartTouch() { }
        protected internal virtual void OnFinishTouch() { }
        protected internal virtual void OnMoveTouch() { }
        #endregion

        #region View members

        #region Margin
        private Thickness _margin;
        public const string MarginName = "Margin";
        public Thickness Margin
        {
            get { return _margin; }
            // Set only by the margin bindings, which always assign a new Thickness instance.
            private set { SetProperty(ref _margin, value, MarginName); }
        }
        #endregion

        #region Padding
        private Thickness _padding;
        public const string PaddingName = "Padding";
        public Thickness Padding
        {
            get { return _padding; }
            // Read by the ViewFrame setter through IntValue to inset ContentFrame.
            private set { SetProperty(ref _padding, value, PaddingName); }
        }
        #endregion

        public string Name { get; private set; }

        #region Weight
        private float _weight;
        public const string WeightPropertyName = "Weight";
        public float Weight
        {
            get { return _weight; }
            private set
            {
                // A weight change marks the model for layout. The layout itself is queued in
                // OnSetAttributesCompleted.
                SetProperty(ref _weight, value, WeightPropertyName, delegate
                {
                    NeedsLayout = true;
                });
            }
        }
        #endregion

        /// <summary>
        /// Replaced, not mutated, by the width and height bindings, each of which passes the
        /// previous dimension to the new one.
        /// </summary>
        public KfDimension Width { get; internal set; }
        public KfDimension Height { get; internal set; }

        /// <summary>
        /// The text group this model belongs to
        /// </summary>
        public string TextGroup { get; private set; }

        /// <summary>
        /// The parent of this model
        /// </summary>
        public KfModel ParentModel { get; set; }

        /// <summary>
        /// The view config that created this model
        /// </summary>
        internal ArgMap ViewConfig { get; private set; }

        /// <summary>
        /// The datum handler for this model
        /// </summary>
        internal DatumHandler DatumHandler { get; private set; }
        #endregion

        /// <summary>
        /// Models start with the shared unconnected datum handler until SetDatumHandler is called,
        /// with zero margin, padding and size.
        /// </summary>
        public KfModel()
        {
            DatumHandler = UnconnectedDatumHandler;

            //Defaults
            Name = "";
            Margin = new Thickness("0");
            Padding = new Thickness("0");
            IsEnabled = true;
            Width = new KfDimension("0");
            Height = new KfDimension("0");

            // Bindings such as border and borderColor change the Background object in place
            // instead of replacing it. This handler forwards its changes as a Background property
            // change.
            Background.OnChanged += delegate(object sender, EventArgs args)
            {
                SetPropertyChanged(BackgroundPropertyName);
            };
        }
        /// <summary>
        /// Only attributes that are new, or whose value differs by reference from the previous
        /// config's value, are applied. For example, if the old attrs were {text:a, color:X} and
        /// the new ones are {text:a (same object), color:Y}, only color is set. Keys dropped from
        /// the new config are not reset. The new attrs then become the baseline for the next call.
        /// </summary>
        public virtual void SetViewConfig(GuiResources resources, ArgMap viewConfig)
        {
            ArgMap attrs = viewConfig.GetArgMap("attrs");
            ArgMap attrsToSet = attrs;
            if (attrs != null)
            {
                attrsToSet = new ArgMap();
                foreach(KeyValuePair<string, object> kvp in attrs)
                {
                    if (!_initialAttributes.Contains(kvp.Key) || kvp.Value != _initialAttributes.Get(kvp.Key))
                    {
                        attrsToSet.Put(kvp.Key, kvp.Value);
                    }
                }
            }
            _initialAttributes.Clear();
            _initialAttributes.Add(attrs);

            GuiResources = resources;

            ViewConfig = viewConfig;
            if (attrsToSet != null && attrsToSet.Count > 0)
            {
                // Marks this batch as coming from the view config rather than from a runtime
                // update.
                attrsToSet.Put("_setViaConfig", true);
                SetAttributes(attrsToSet);
            }
        }
        /// <summary>
        /// Replaces the unconnected default. Close and CreateImageResult use whichever handler is
        /// current.
        /// </summary>
        public void SetDatumHandler(DatumHandler datumHandler) { DatumHandler = datumHandler; }
        /// <summary>
        /// Parses a comma-separated shorthand into a copy of the given thickness. A value that
        /// matches a KfDimension function is kept whole, so commas inside it are not split. One
        /// piece sets all sides; two set left/right and top/bottom, so "4, 8" gives left 4, top 8,
        /// right 4, bottom 8. Three set left, top/bottom and right, and four set left, top, right
        /// and bottom. Any other count returns the copy unchanged. Each side passes its old value
        /// to the new KfDimension.
        /// </summary>
        private Thickness ParseThickness(string s, Thickness t)
        {
            Thickness ret = new Thickness(t);

            //Split up the string by commas
            string[] pieces;
            if (KfDimension.MatchFunction(s).Success)
            {
                pieces = new string[] { s };
            }
            else
            {
                pieces = Regex.Split(s, " *, *");
            }

            //Set it to different values based on how many pieces there are
            switch (pieces.Length)
            {
                //4 pieces: left, top, right, bottom
                case 4:
                    ret.Left = new KfDimension(pieces[0], t.Left);
                    ret.Top = new KfDimension(pieces[1], t.Top);
                    ret.Right = new KfDimension(pieces[2], t.Right);
                    ret.Bottom = new KfDimension(pieces[3], t.Bottom);
                    break;
                //3 pieces: left, top/bottom, right
                case 3:
                    ret.Left = new KfDimension(pieces[0], t.Left);
                    ret.Top = new KfDimension(pieces[1], t.Top);
                    ret.Right = new KfDimension(pieces[2], t.Right);
                    ret.Bottom = new KfDimension(pieces[1], t.Bottom);
                    break;
                //2 pieces: left/right, top/bottom
                case 2:
                    ret.Left = new KfDimension(pieces[0], t.Left);
                    ret.Top = new KfDimension(pieces[1], t.Top);
                    ret.Right = new KfDimension(pieces[0], t.Right);
                    ret.Bottom = new KfDimension(pieces[1], t.Bottom);
                    break;
                //1 piece: all around equally
                case 1:
                    ret.Left = new KfDimension(pieces[0], t.Left);
                    ret.Top = new KfDimension(pieces[0], t.Top);
                    ret.Right = new KfDimension(pieces[0], t.Right);
                    ret.Bottom = new KfDimension(pieces[0], t.Bottom);
                    break;
            }

            return ret;
        }
        /// <summary>
        /// A change runs OnUpdateVisible, which does nothing here and is for derived models.
        /// </summary>
        public virtual bool IsVisible { get { return _isVisible; }
            protected internal set
            {
                SetProperty(ref _isVisible, value, IsVisiblePropertyName, OnUpdateVisible);
            }
        }

        /// <summary>
        /// A collapsed view gives up its space, so changing this flags a layout.
        /// </summary>
        public bool IsGone
        {
            get { return _isGone; }
            protected internal set
            {
                SetProperty(ref _isGone, value, IsGonePropertyName, 
                    delegate
                    {
                        NeedsLayout = true;
                    }
                );
            }
        }

        /// <summary>
        /// Computed by UpdateEnabled and never set directly by attributes. A change runs
        /// OnUpdateEnabled, which restyles the background and cascades to children.
        /// </summary>
        public bool IsEnabled { get { return _isEnabled; } private set { SetProperty(ref _isEnabled, value, IsEnabledPropertyName, OnUpdateEnabled); }
        }

        #region Background
        /// <summary>
        /// The instance is never replaced. The setter copies into it so the OnChanged subscription
        /// made in the constructor stays attached.
        /// </summary>
        private readonly KfBackground _background = new KfBackground();

        public virtual KfBackground Background { get { return _background; }
            protected set { _background.CopyFrom(value); }
        }
        #endregion

        #region Notifiers

        public const string IsVisiblePropertyName = "IsVisible";
        private bool _isVisible;
        private bool _isGone;
        private bool _isEnabled = true;
        public const string IsGonePropertyName = "IsGone";
        public const string IsEnabledPropertyName = "IsEnabled";
        public const string BackgroundPropertyName = "Background";
        #endregion

        /// <summary>
        /// Set by Weight and IsGone changes, and consumed and cleared in OnSetAttributesCompleted.
        /// </summary>
        protected bool NeedsLayout { get; set; }

        /// <summary>
        /// Lets a model be disabled even if it would otherwise be enabled.
        /// </summary>
        protected virtual bool ForceDisabled { get { return false; } }

        #region IsEnabled stuff
        private bool _selfEnabled = true;
        private bool _parentEnabled = true;
        /// <summary>
        /// The model is enabled only when its own flag, its parent's flag and the absence of a
        /// forced disable all agree.
        /// </summary>
        protected virtual void UpdateEnabled()
        {
            IsEnabled = _selfEnabled && _parentEnabled && ForceDisabled == false;
        }

        /// <summary>
        /// Unlike IsParentEnabled, this setter does not recompute IsEnabled. That waits for
        /// OnSetAttributesCompleted.
        /// </summary>
        private bool IsSelfEnabled { get { return _selfEnabled; } set { _selfEnabled = value; } }
        /// <summary>
        /// Assigned by the parent's OnUpdateEnabled, and the child's IsEnabled is recomputed at
        /// once.
        /// </summary>
        private bool IsParentEnabled
        {
            get { return _parentEnabled; }
            set
            {
                _parentEnabled = value;
                UpdateEnabled();
            }
        }

        /// <summary>
        /// A copy of the background with the new enabled flag is assigned and then copied back into
        /// the same instance. The new flag is pushed to each child whose config entry holds a
        /// "view" component. A child whose own IsEnabled changes runs this same method in turn, so
        /// the change cascades down the tree.
        /// </summary>
        protected virtual void OnUpdateEnabled()
        {
            Background = new KfBackground(Background) { IsEnabled = IsEnabled };

            if (ViewConfig == null)
                return;

            // If this is a group, make sure to disable children too...
            IList<ArgMap> children = ViewConfig.GetList<ArgMap>("children");
            // Models without a "children" list in their config have nothing to cascade to.
            if (children == null)
                return;

            foreach (ArgMap child in children)
            {
                IKfComponent childView = child.Get("view") as IKfComponent;
                if (childView != null)
                {
                    childView.Model.IsParentEnabled = IsEnabled;
                    // Fires the child's pending change notifications right away instead of leaving
                    // them queued.
                    childView.Model.TriggerEvents();
                }
            }
        }

        #endregion

        protected virtual void OnUpdateVisible() { }

        #region Images
        public event EventHandler OnCreateImage;

        /// <summary>
        /// Sends the image produced in response to OnCreateImage back through the datum handler
        /// under "onCreateImage". A null stream is sent as an empty byte array.
        /// </summary>
        public MemoryStream CreateImageResult
        {
            set
            {
                byte[] result;
                if (value == null)
                {
                    result = new byte[0];
                }
                else
                {
                    result = value.ToArray();
                }
                DatumHandler.SetValue("onCreateImage", result);
            }
        }
        #endregion

        #region IKfComponent members

        public KfModel Model { get { return this; } }

        #endregion

        #region Attribute bindings
        /// <summary>
        /// Registers, once per type, the handler that SetAttributes runs for each attribute name.
        /// Each handler receives the target model and the raw value, which it converts with
        /// CFConvert.
        /// </summary>
        static KfModel()
        {
            // Colors
            BindAttribute<KfModel>("background", delegate(KfModel m, object val)
            {
                m.Background = m.GuiResources.GetBackground(CFConvert.ToString(val));
            });

            BindAttribute<KfModel>("textGroup", delegate(KfModel m, object val)
            {
                m.TextGroup = CFConvert.ToString(val);
            });

            BindAttribute<KfModel>("name", delegate(KfModel m, object val)
            {
                m.Name = CFConvert.ToString(val);
            });

            BindAttribute<KfModel>("padding", delegate(KfModel m, object val)
            {
                // The shorthand is parsed against the current padding, so sides the shorthand does
                // not cover keep their values.
                m.Padding = m.ParseThickness(CFConvert.ToString(val), m.Padding);
            });
            BindAttribute<KfModel>("paddingLeft", delegate(KfModel m, object val)
            {
                // The current padding is copied, one side is replaced, and the copy is assigned
                // back. The property setter therefore receives a new Thickness rather than an
                // in-place change.
                Thickness t = new Thickness(m.Padding); t.Left = new KfDimension(CFConvert.ToString(val), m.Padding.Left); m.Padding = t;
            });
            BindAttribute<KfModel>("paddingTop", delegate(KfModel m, object val)
            {
                Thickness t = new Thickness(m.Padding); t.Top = new KfDimension(CFConvert.ToString(val), m.Padding.Top); m.Padding = t;
            });
            BindAttribute<KfModel>("paddingRight", delegate(KfModel m, object val)
            {
                Thickness t = new Thickness(m.Padding); t.Right = new KfDimension(CFConvert.ToString(val), m.Padding.Right); m.Padding = t;
            });
            BindAttribute<KfModel>("paddingBottom", delegate(KfModel m, object val)
            {
                Thickness t = new Thickness(m.Padding); t.Bottom = new KfDimension(CFConvert.ToString(val), m.Padding.Bottom); m.Padding = t;
            });

            BindAttribute<KfModel>("margin", delegate(KfModel m, object val)
            {
                m.Margin = m.ParseThickness(CFConvert.ToString(val), m.Margin);
            });
            BindAttribute<KfModel>("marginLeft", delegate(KfModel m, object val)
            {
                Thickness t = new Thickness(m.Margin); t.Left = new KfDimension(CFConvert.ToString(val), m.Margin.Left); m.Margin = t;
            });
            BindAttribute<KfModel>("marginTop", delegate(KfModel m, object val)
            {
                Thickness t = new Thickness(m.Margin); t.Top = new KfDimension(CFConvert.ToString(val), m.Margin.Top); m.Margin = t;
            });
            BindAttribute<KfModel>("marginRight", delegate(KfModel m, object val)
            {
                Thickness t = new Thickness(m.Margin); t.Right = new KfDimension(CFConvert.ToString(val), m.Margin.Right); m.Margin = t;
            });
            BindAttribute<KfModel>("marginBottom", delegate(KfModel m, object val)
            {
                Thickness t = new Thickness(m.Margin); t.Bottom = new KfDimension(CFConvert.ToString(val), m.Margin.Bottom); m.Margin = t;
            });

            BindAttribute<KfModel>("weight", delegate(KfModel m, object val)
            {
                // Negative weights are clamped, so "-2" becomes 0.
                float f = CFConvert.ToFloat32(val);
                m.Weight = f < 0 ? 0 : f;
            });

            BindAttribute<KfModel>("enabled", delegate(KfModel m, object val)
            {
                // This only stores the flag. IsEnabled is recomputed in OnSetAttributesCompleted.
                m.IsSelfEnabled = CFConvert.ToBool(val);
            });

            BindAttribute<KfModel>("border", delegate(KfModel m, object val)
            {
                // This and the following background bindings mutate the shared Background in place
                // instead of going through the Background setter.
                m.Background.BorderWidth = new KfDimension(CFConvert.ToString(val), m.Background.BorderWidth);
            });
            BindAttribute<KfModel>("borderRadius", delegate(KfModel m, object val)
            {
                m.Background.BorderRadius = new KfDimension(CFConvert.ToString(val), m.Background.BorderRadius);
            });
            BindAttribute<KfModel>("is3d", delegate(KfModel m, object val)
            {
                m.Background.Is3d = CFConvert.ToBool(val);
            });
            BindAttribute<KfModel>("isGradient", delegate(KfModel m, object val)
            {
                m.Background.IsGradient = CFConvert.ToBool(val);
            });
            BindAttribute<KfModel>("borderColor", delegate(KfModel m, object val)
            {
                m.Background.BorderColor = GuiHelpers.GetColor(m.GuiResources, CFConvert.ToString(val), m.Background.BorderColor);
            });
            BindAttribute<KfModel>("backgroundColor", delegate (KfModel m, object val)
            {
                m.Background.BaseColor = GuiHelpers.GetColor(m.GuiResources, CFConvert.ToString(val), m.Background.BaseColor);
            });

            BindAttribute<KfModel>("width", delegate(KfModel m, object val)
            {
                m.Width = new KfDimension(CFConvert.ToString(val), m.Width);
            });
            BindAttribute<KfModel>("height", delegate(KfModel m, object val)
            {
                m.Height = new KfDimension(CFConvert.ToString(val), m.Height);
            });

            BindAttribute<KfModel>("visibility", delegate(KfModel m, object val)
            {
                // Matching is case-insensitive. Values in _notVisible hide the view, "toggle"
                // flips the current state, and any other value shows it. Only "gone" also
                // collapses the view, so "invisible" hides it but keeps its space.
                string visibility = CFConvert.ToString(val).ToLower(CultureInfo.InvariantCulture);
                if (_notVisible.Contains(visibility))
                {
                    m.IsVisible = false;
                }
                else if (visibility == "toggle")
                {
                    m.IsVisible = !m.IsVisible;
                }
                else
                {
                    m.IsVisible = true;
                }

                // Setting "gone" visibility always collapses a view.
                // Any other setting to false or the visibilty will allow
                // the visibility to remain (and take up space).
                m.IsGone = visibility == "gone";
            });

            BindAttribute<KfModel>("colorFilter", delegate (KfModel m, object val)
            {
                m.Background.ColorFilter = GuiHelpers.GetColor(m.GuiResources, CFConvert.ToString(val), m.Background.ColorFilter);
            });

            BindAttribute<KfModel>("createImage", delegate (KfModel m, object val)
            {
                // A true value raises OnCreateImage. The handler is expected to answer by
                // assigning CreateImageResult.
                if (CFConvert.ToBool(val))
                    Helpers.SafeInvoke(m.OnCreateImage, m);
            });
        }
        #endregion

        /// <summary>
        /// Closes whichever datum handler the model currently holds.
        /// </summary>
        public virtual void Close()
        {            
            if (DatumHandler != null)
            {
                DatumHandler.Close();
            }
        }

        /// <summary>
        /// Shared by every model that has not yet received its own handler.
        /// </summary>
        private static readonly DatumHandler UnconnectedDatumHandler = new DatumHandler(null);
        private Logger log = LogManager.GetLogger("KfModel");
        /// <summary>
        /// Holds the previous view config's attrs, which SetViewConfig compares against to skip
        /// unchanged values.
        /// </summary>
        private readonly ArgMap _initialAttributes = new ArgMap();
        /// <summary>
        /// Values of the visibility attribute, after lower-casing, that hide the view.
        /// </summary>
        private static readonly HashSet<string> _notVisible = new HashSet<string>
        { "", "false", "0", "gone", "invisible", "off", };
    }
}
