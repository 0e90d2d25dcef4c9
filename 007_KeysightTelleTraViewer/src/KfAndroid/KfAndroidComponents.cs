using Keysight.TelleTra.Viewer;
using Keysight.TelleTra.Viewer.KfAndroid;
using Keysight.TelleTra.Viewer.KfAndroid.Views;
using Keysight.TelleTra.Viewer.ViewModels;

// The OS and platform of this build, and the views and models that the element names of the GUI files create
// (GuiResources.CreateView; the older names are converted to these first).
[assembly: Keysight.TelleTra.AppLibrary.OS(typeof(Keysight.TelleTra.AppLibrary.AndroidOS))]
[assembly: Platform(typeof(KfAndroidPlatform))]

[assembly: KfComponent(typeof(KfPanelView), "Panel", "TopPanel", "VPanel", "HPanel", "VGroup", "HGroup", "VWrap", "HWrap",
    "Stack", "Dialog", "SwipePanel", "TableLayout", IsDefault = true)]
[assembly: KfComponent(typeof(KfScrollPanelView), "ScrollPanel")]
[assembly: KfComponent(typeof(KfLabelView), "Label")]
[assembly: KfComponent(typeof(KfTextView), "TextBox")]
[assembly: KfComponent(typeof(KfButtonView), "Button")]
[assembly: KfComponent(typeof(KfImageView), "Image")]
[assembly: KfComponent(typeof(KfNumberBoxView), "Number")]
[assembly: KfComponent(typeof(KfCheckboxView), "CheckBox", "RadioButton")]
[assembly: KfComponent(typeof(KfComboBoxView), "ComboBox")]
[assembly: KfComponent(typeof(KfToggleView), "Toggle")]
[assembly: KfComponent(typeof(KfWheelView), "Wheel")]
[assembly: KfComponent(typeof(KfListView), "List")]
[assembly: KfComponent(typeof(KfSoundPickerView), "SoundPicker")]
[assembly: KfComponent(typeof(KfHtmlView), "Html")]
[assembly: KfComponent(typeof(KfBackspaceView), "Backspace")]
[assembly: KfComponent(typeof(KfTraceView), "Trace", "TraceGroup")]
[assembly: KfComponent(typeof(KfSystemModel), "system", IsPlainObject = true)]
[assembly: KfComponent(typeof(KfMathModel), "math", IsPlainObject = true)]
[assembly: KfComponent(typeof(KfMessageBoxModel), "MessageBox", IsPlainObject = true)]
[assembly: KfComponent(typeof(KfTraceMarkerModel), "Marker", IsPlainObject = true)]
