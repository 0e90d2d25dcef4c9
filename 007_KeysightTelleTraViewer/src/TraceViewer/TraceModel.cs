/*
 * Maps named attributes for one trace chart onto a TraceSettings instance and raises
 * property-change names that views can listen for. The static constructor registers one handler
 * per attribute name through BindAttribute. Each handler converts the incoming value to a bool,
 * int, string, enum or colour and writes it into MAppSettings.Misc through SetProperty, which
 * takes the field by reference plus the name to announce. The raw "value" attribute updates the
 * axis units and replaces RawTraceData, which announces "TraceData". OnSetAttributes also feeds
 * non-local attribute maps into TraceSettings.SetAttributes for axis scaling, then recomputes
 * whether any x-axis text is configured.
 */
using Keysight.TelleTra.App.ScopeMobile;
using Keysight.CommunicationsFabric.Protocol;
using Keysight.TelleTra.App;

namespace Keysight.TelleTra.Viewer.ViewModels
{
    /// <summary>
    ///     A <see cref="KfModel" /> derived class to encapsulate a single trace (chart)
    ///     and the related views that will be the chart.
    /// </summary>
    /// <seealso cref="KfModel" />
    internal class TraceModel : KfModel
    {
        protected const string TraceDataName = "TraceData";

        /// <summary>
        /// Runs once per type, so the bindings are shared by every TraceModel. Each lambda receives
        /// the target model as m, which is why the handlers reach settings through m instead of
        /// through captured locals.
        /// </summary>
        static TraceModel()
        {
            // ReSharper disable AccessToModifiedClosure   Although we modify the variables in the closures
            // we cannot capture the local variables - we must capture the xml objects.
            BindAttribute<TraceModel>(
                "autoScale",
                (m, val) => m.AutoScale = CFConvert.ToBool(val, false)
            );
            // One mode string is applied to both axes and announced under both autoScaleX and
            // autoScaleY. Data is passed to ToEnum as the default value.
            BindAttribute<TraceModel>(
                "autoScaleMode",
                (m, val) =>
                {
                    var globalAutoScaleMode = EnumHelper.ToEnum<AutoScaleMode>(CFConvert.ToString(val), AutoScaleMode.Data);
                    m.SetProperty(ref m.MAppSettings.Misc.AutoScaleModeX, globalAutoScaleMode, "autoScaleX");
                    m.SetProperty(ref m.MAppSettings.Misc.AutoScaleModeY, globalAutoScaleMode, "autoScaleY");
                }
            );
            // For most enum attributes, the current setting is passed as the ToEnum default,
            // unlike autoScaleMode, which uses a fixed Data default.
            BindAttribute<TraceModel>(
                "xScaleLimits",
                (m, val) => m.SetProperty(
                    ref m.MAppSettings.Misc.ScaleLimits,
                    EnumHelper.ToEnum(CFConvert.ToString(val), m.MAppSettings.Misc.ScaleLimits),
                    "xScaleLimits"));
            BindAttribute<TraceModel>(
                "xLines",
                (m, val) => m.SetProperty(ref m.MAppSettings.Misc.XLines, CFConvert.ToInt(val), "xLines"));
            BindAttribute<TraceModel>(
                "xTitle",
                (m, val) => m.SetProperty(ref m.MAppSettings.Misc.XTitle, CFConvert.ToString(val), "xTitle"));
            BindAttribute<TraceModel>(
                "xLabels",
                (m, val) => m.SetProperty(ref m.MAppSettings.Misc.XLabelsMode, EnumHelper.ToEnum<LabelsMode>(CFConvert.ToString(val), m.MAppSettings.Misc.XLabelsMode), "xLabels"));
            BindAttribute<TraceModel>(
                "xLabelsTheme",
                (m, val) => m.SetProperty(ref m.MAppSettings.Misc.XLabelsTheme, EnumHelper.ToEnum<LabelsTheme>(CFConvert.ToString(val), m.MAppSettings.Misc.XLabelsTheme), "xLabelsTheme"));
            BindAttribute<TraceModel>(
                "xStartText",
                (m, val) => m.SetProperty(ref m.MAppSettings.Misc.XStartText1, CFConvert.ToString(val), "xStartText"));
            BindAttribute<TraceModel>(
                "xStartText2",
                (m, val) => m.SetProperty(ref m.MAppSettings.Misc.XStartText2, CFConvert.ToString(val), "xStartText2"));
            BindAttribute<TraceModel>(
                "xCenterText",
                (m, val) => m.SetProperty(ref m.MAppSettings.Misc.XCenterText1, CFConvert.ToString(val), "xCenterText"));
            BindAttribute<TraceModel>(
                "xCenterText2",
                (m, val) => m.SetProperty(ref m.MAppSettings.Misc.XCenterText2, CFConvert.ToString(val), "xCenterText2"));
            BindAttribute<TraceModel>(
                "xStopText",
                (m, val) => m.SetProperty(ref m.MAppSettings.Misc.XStopText1, CFConvert.ToString(val), "xStopText"));
            BindAttribute<TraceModel>(
                "xStopText2",
                (m, val) => m.SetProperty(ref m.MAppSettings.Misc.XStopText2, CFConvert.ToString(val), "xStopText2"));
            BindAttribute<TraceModel>(
                "xTitle",
                (m, val) => m.SetProperty(ref m.MAppSettings.Misc.XTitle, CFConvert.ToString(val), "xTitle"));
            BindAttribute<TraceModel>(
                "xRangeUsesPerDiv",
                (m, val) => m.SetProperty(ref m.MAppSettings.Misc.XRangeUsesPerDiv, CFConvert.ToBool(val), "xRangeUsesPerDiv"));
            BindAttribute<TraceModel>(
                "showXPerDiv",
                (m, val) => m.SetProperty(ref m.MAppSettings.Misc.ShowXPerDiv, CFConvert.ToBool(val), "showXPerDiv"));
            BindAttribute<TraceModel>(
                "showXOffset",
                (m, val) => m.SetProperty(ref m.MAppSettings.Misc.ShowXOffset, CFConvert.ToBool(val), "showXOffset"));
            BindAttribute<TraceModel>(
                "autoScaleX",
                (m, val) => m.SetProperty(
                    ref m.MAppSettings.Misc.AutoScaleModeX,
                    EnumHelper.ToEnum(CFConvert.ToString(val), m.MAppSettings.Misc.AutoScaleModeX),
                    "autoScaleX"));
            BindAttribute<TraceModel>(
                "yTextTrackTrace",
                (m, val) => m.SetProperty(
                    ref m.MAppSettings.Misc.YTextTrackTrace,
                    CFConvert.ToBool(val),
                    "yTextTrackTrace"));
            BindAttribute<TraceModel>(
                "yOverloadValueSupport",
                (m, val) => m.SetProperty(
                    ref m.MAppSettings.Misc.YOverloadValueSupport,
                    CFConvert.ToBool(val),
                    "yOverloadValueSupport"));
            BindAttribute<TraceModel>(
                "yLabels",
                (m, val) => m.SetProperty(ref m.MAppSettings.Misc.YLabelsMode, EnumHelper.ToEnum<LabelsMode>(CFConvert.ToString(val), m.MAppSettings.Misc.YLabelsMode), "yLabels"));
            BindAttribute<TraceModel>(
                "autoScaleY",
                (m, val) => m.SetProperty(
                    ref m.MAppSettings.Misc.AutoScaleModeY,
                    EnumHelper.ToEnum(CFConvert.ToString(val), m.MAppSettings.Misc.AutoScaleModeY),
                    "autoScaleY"));
            // The extra callback given to SetProperty rebuilds the invalid-text array from the new
            // InvalidText string, keeping the two in step whenever this attribute arrives.
            BindAttribute<TraceModel>("invalidText",
                (m, val) => m.SetProperty(ref m.MAppSettings.Misc.InvalidText, CFConvert.ToString(val), "invalidText",
                    () => m.MAppSettings.Misc.SetInvalidTextArray(m.MAppSettings.Misc.InvalidText))
            );
            BindAttribute<TraceModel>("showYCenter",
                (m, val) => m.SetProperty(ref m.MAppSettings.Misc.ShowYCenter, CFConvert.ToBool(val), "showYCenter")
            );
            BindAttribute<TraceModel>("showYPerDiv",
                (m, val) => m.SetProperty(ref m.MAppSettings.Misc.ShowYPerDiv, CFConvert.ToBool(val), "showYPerDiv")
            );
            BindAttribute<TraceModel>("showGround",
                (m, val) => m.SetProperty(ref m.MAppSettings.Misc.ShowGround, CFConvert.ToBool(val), "showGround")
            );
            BindAttribute<TraceModel>("showOverload",
                (m, val) => m.SetProperty(ref m.MAppSettings.Misc.ShowOverload, CFConvert.ToBool(val), "showOverload")
            );
            BindAttribute<TraceModel>("enableZoomPanel",
                (m, val) => m.SetProperty(ref m.MAppSettings.Misc.EnableZoomPanel, CFConvert.ToBool(val), "enableZoomPanel")
            );
            // The colour string is resolved through GuiResources by GuiHelpers.GetColor, with the
            // current trace colour passed as the last argument.
            BindAttribute<TraceModel>("traceColor",
                (m, val) => m.SetProperty(ref m.MAppSettings.Misc.TraceColor,
                    GuiHelpers.GetColor(m.GuiResources, CFConvert.ToString(val), m.MAppSettings.Misc.TraceColor), "traceColor"));
            BindAttribute<TraceModel>("textColor",
                (m, val) => m.SetProperty(ref m.MAppSettings.Misc.TextColor,
                    GuiHelpers.GetColor(m.GuiResources, CFConvert.ToString(val), m.MAppSettings.Misc.TraceColor), "textColor"));
            BindAttribute<TraceModel>("gridColor",
                (m, val) => m.SetProperty(ref m.MAppSettings.Misc.GridColor,
                    GuiHelpers.GetColor(m.GuiResources, CFConvert.ToString(val), m.MAppSettings.Misc.TraceColor), "gridColor"));
            BindAttribute<TraceModel>("backgroundColor",
                (m, val) => m.SetProperty(ref m.MAppSettings.Misc.TraceBackground,
                    GuiHelpers.GetColor(m.GuiResources, CFConvert.ToString(val), m.MAppSettings.Misc.TraceColor), "backgroundColor"));
            BindAttribute<TraceModel>(
                "gridMode", (m, val) => m.SetProperty(ref m.MAppSettings.Misc.GridMode,
                    EnumHelper.ToEnum(CFConvert.ToString(val), m.MAppSettings.Misc.GridMode), "gridMode"));
            BindAttribute<TraceModel>("pinchZoom", (m, val) => m.SetProperty(ref m.MAppSettings.Misc.PinchZoomEnabled, CFConvert.ToBool(val), "pinchZoom"));
            // The title is run through GuiResources.ParseString before storing, rather than stored
            // as the raw string.
            BindAttribute<TraceModel>("title", (m, val) => m.SetProperty(ref m.MAppSettings.Misc.Title, m.GuiResources.ParseString(CFConvert.ToString(val)), "title"));
            BindAttribute<TraceModel>("singleAutoScale", (m, val) =>
            {
                // Convert for backwards compatibility
                var typedVal = CFConvert.ToString(val).ToLowerInvariant();
                // Older configurations sent a boolean here. "true" or "false", compared after
                // lower-casing so "False" also matches, both map to AllData. Any other text is
                // parsed as an AutoScaleAction, with AllData passed as the default.
                var dispAction = (typedVal == "true" || typedVal == "false") ? AutoScaleAction.AllData : EnumHelper.ToEnum(typedVal, AutoScaleAction.AllData);
                m.SetProperty(ref m.MAppSettings.Misc.SingleAutoScaleAction, 
                    dispAction, 
                    "singleAutoScale");
                // The change is announced again by name after SetProperty.
                m.SetPropertyChanged("singleAutoScale");
            });
            // Registered with UseRawValue, so the handler receives the unconverted value. Anything
            // that is not an ArgMap is ignored, and RawTraceData keeps its previous map.
            BindAttribute<TraceModel>("value", (m, val) =>
                                               {
                                                   var valuMap = val as ArgMap;
                                                   if (valuMap == null)
                                                   {
                                                       return;
                                                   }
                                               
                                                   // A payload wrapped in its own "value" key is
                                                   // unwrapped one level. After that, both wrapped and
                                                   // unwrapped forms are read the same way.
                                                   if (valuMap.ContainsKey("value"))
                                                   {
						                               valuMap = valuMap.GetArgMap("value");
                                                   }

                                                   // Units are read with the current units as defaults,
                                                   // so a payload without unit keys leaves the units as
                                                   // they were.
                                                   var xUnit = valuMap.GetString("x|units", m._mAppSettings.X.Unit);
                                                   var yUnit = valuMap.GetString("y|units", m._mAppSettings.Y.Unit);
                                               
                                                   // Units are written straight to the axis settings,
                                                   // not through SetProperty, so only the RawTraceData
                                                   // assignment below announces a change.
                                                   m._mAppSettings.X.Unit = xUnit;
                                                   m._mAppSettings.Y.Unit = yUnit;

                                                   m.RawTraceData = valuMap;
                                               }, UseRawValue);
            // ReSharper restore AccessToModifiedClosure
        }

        public TraceModel()
        {
        }

        /// <summary>
        /// Exposes the settings instance held by this model. Bindings take references to its Misc
        /// fields, so it must stay the same object for those writes to land.
        /// </summary>
        protected internal TraceSettings MAppSettings => _mAppSettings;

        /// <summary>
        /// Turning auto-scale on only raises an axis from Off to Data. For example, with X Off and
        /// Y already in a non-Off mode, only X changes. Turning it off forces both axes to Off.
        /// </summary>
        private bool AutoScale
        {
            set
            {
                if (value)
                {
                    if (MAppSettings.Misc.AutoScaleModeX == AutoScaleMode.Off)
                    {
                        SetProperty(ref MAppSettings.Misc.AutoScaleModeX, AutoScaleMode.Data, "autoScaleX");
                    }
                
                    if (MAppSettings.Misc.AutoScaleModeY == AutoScaleMode.Off)
                    {
                        SetProperty(ref MAppSettings.Misc.AutoScaleModeY, AutoScaleMode.Data, "autoScaleY");
                    }
                }
                else
                {
                    SetProperty(ref MAppSettings.Misc.AutoScaleModeX, AutoScaleMode.Off, "autoScaleX");
                    SetProperty(ref MAppSettings.Misc.AutoScaleModeY, AutoScaleMode.Off, "autoScaleY");
                }
            }
        }

        private TraceSettings _mAppSettings = new TraceSettings();

        /// <summary>
        /// Every assignment announces "TraceData", even when the same map is assigned again.
        /// </summary>
        protected ArgMap RawTraceData
        {
            get { return _rawTraceData; }
            set 
            {
                _rawTraceData = value;
                SetPropertyChanged(TraceDataName);
            }
        }

        /// <summary>
        /// Starts as an empty map so readers never see null before the first "value" attribute
        /// arrives.
        /// </summary>
        private ArgMap _rawTraceData = new ArgMap();

        /// <summary>
        /// Attribute bindings are applied by the base call first. After that, the axis scaling keys
        /// are parsed by TraceSettings.
        /// </summary>
        protected override void OnSetAttributes(ArgMap attributes)
        {
            base.OnSetAttributes(attributes);
            // Messages that DatumHandler reports as local skip axis parsing entirely. ShowXText
            // below is still recomputed for them.
            if (!DatumHandler.IsLocalMessage(attributes))
            {
                var wasChanged = _mAppSettings.Changed;
                var oldYPerDiv = _mAppSettings.Y.PerDiv;
                var oldXPerDiv = _mAppSettings.X.PerDiv;
                _mAppSettings.SetAttributes(attributes);
                var nowChanged = _mAppSettings.Changed;
                // Per-division changes are announced only when this call moved Changed from false
                // to true. If an earlier change is still unreset, new xPerDiv or yPerDiv values
                // raise no notice. For example, with Changed false and xPerDiv going from 1 to 2,
                // "xPerDiv" is raised.
                if (!wasChanged && nowChanged)
                {
                    if (oldXPerDiv != _mAppSettings.X.PerDiv) SetPropertyChanged("xPerDiv");
                    if (oldYPerDiv != _mAppSettings.Y.PerDiv) SetPropertyChanged("yPerDiv");
                }
            }

            // X text counts as shown if any of the six start, centre or stop strings is non-null.
            // An empty string still counts as set.
            MAppSettings.Misc.ShowXText = ((MAppSettings.Misc.XStartText1 != null) ||
                                           (MAppSettings.Misc.XStartText2 != null) ||
                                           (MAppSettings.Misc.XStopText1 != null) ||
                                           (MAppSettings.Misc.XStopText2 != null) ||
                                           (MAppSettings.Misc.XCenterText1 != null) ||
                                           (MAppSettings.Misc.XCenterText2 != null));
        }

    }
}
