/*
 * Maintains a text size that is either fixed or a percentage of a shared group size. The bound
 * textSize attribute picks the mode: a value ending in % enables auto-size and stores the ratio,
 * and any other value fixes the size. The TextSize setter scales by that ratio and clamps to the
 * optional limits and to 0..10000. The AutoTextSize setter divides by the ratio and raises
 * OnChangedAutoTextSize for auto-sized models that contribute to the group. Frame and attribute
 * callbacks re-apply fixed sizes and call the CalcSizes hook.
 */
using System;
using System.Globalization;
using Keysight.CommunicationsFabric.Protocol;

namespace Keysight.TelleTra.Viewer.ViewModels {
    class KfAutoTextSizeModel : KfModel {
        public const string TextSizeName = "TextSize";

        public event EventHandler OnChangedAutoTextSize;

        public const float GlobalMaxTextSize = 10000;
        public const float GlobalMinTextSize = 0;

        static KfAutoTextSizeModel() {
            KfBindable.BindAttribute<KfAutoTextSizeModel>("textSize", (KfAutoTextSizeModel m, object val) => {
                string valStr = CFConvert.ToString(val);
                // An input of "80%" gives ratio 0.8 and keeps the current TextSize. Non-numeric
                // text before the % makes float.Parse throw. For any other value, the ratio is
                // reset to 1 before TextSize is assigned, so the parsed dimension is not scaled.
                if (valStr.EndsWith("%", StringComparison.InvariantCulture)) {
                    m.AutoSizeEnabled = true;
                    m._textSizeRatio = float.Parse(valStr.Substring(0, valStr.Length - 1), CultureInfo.InvariantCulture) / 100f;
                } else {
                    m.AutoSizeEnabled = false;
                    m._textSizeRatio = 1;
                    m._textSizeDim = new KfDimension(valStr, m.TextSize);
                    var newVal = m._textSizeDim;
                    m.TextSize = (float)newVal;
                }
            });
            KfBindable.BindAttribute<KfAutoTextSizeModel>("minTextSize", (KfAutoTextSizeModel m, object val) => {
                m.MinTextSize = new KfDimension(CFConvert.ToString(val), 0);
            });
            KfBindable.BindAttribute<KfAutoTextSizeModel>("maxTextSize", (KfAutoTextSizeModel m, object val) => {
                m.MaxTextSize = new KfDimension(CFConvert.ToString(val), 0);
            });
            KfBindable.BindAttribute<KfAutoTextSizeModel>("textGroupContributor", (KfAutoTextSizeModel m, object val) => {
                m._contributesToTextGroup = CFConvert.ToBool(val);
            });
        }

        KfDimension _textSizeDim = new KfDimension();

        float _textSizeRatio = 1; // (_textSizeRatio * parent._textGroupSize) = final TextSize.

        bool _contributesToTextGroup = true;

        public KfAutoTextSizeModel() {
            MinTextSize = new KfDimension("0");
            MaxTextSize = new KfDimension("0");
            // The ratio is still 1 and both limits are 0 at this point, so 12 is stored unchanged.
            TextSize = 12; // default size, shrink it if needed.
            AutoSizeEnabled = true;
        }

        public bool AutoSizeEnabled { get; private set; }
        public KfDimension MinTextSize { get; set; }
        public KfDimension MaxTextSize { get; set; }

        public bool ContributesToTextGroup {
            get {
                if (!_contributesToTextGroup ||
                    (int)Width == -2 ||
                    (int)Height == -2) {
                    return false; // Wrap size is >= this size.
                }
                return true;
            }
        }

        float _autoTextSize;
        public float AutoTextSize {
            get { return _autoTextSize; }
            set {
                const float epsilon = 0.01f;
                // The size is stored in unscaled units: with ratio 0.8, an incoming 16 is kept as
                // 20. Changes smaller than 0.01 are dropped and raise no event.
                value /= _textSizeRatio;
                if (Math.Abs(value - _autoTextSize) < epsilon) {
                    return;
                }
                _autoTextSize = value;
                if (AutoSizeEnabled && ContributesToTextGroup) {
                    Helpers.SafeInvoke(OnChangedAutoTextSize, this);
                }
            }
        }

        float _textSize;
        public float TextSize {
            get { return _textSize; }
            set {
                // Example: ratio 0.8 and value 20 give 16, and a MaxTextSize of 14 lowers that to
                // 14. A limit of 0 or less is skipped. The minimum is checked first, so a maximum
                // below the minimum wins.
                float newTextSize = value * _textSizeRatio;
                if ((int)MinTextSize > 0 && newTextSize < (float)MinTextSize) {
                    newTextSize = (float)MinTextSize;
                }
                if ((int)MaxTextSize > 0 && newTextSize > (float)MaxTextSize) {
                    newTextSize = (float)MaxTextSize;
                }
                // limits textSize from 0 to 10,000.
                if (newTextSize < GlobalMinTextSize) {
                    newTextSize = GlobalMinTextSize;
                }
                if (newTextSize > GlobalMaxTextSize) {
                    newTextSize = GlobalMaxTextSize;
                }
                // The callback given to SetProperty queues a layout when the width or height is
                // -2.
                SetProperty(ref _textSize, newTextSize, TextSizeName, () => {
                    if ((int)Width == -2 || (int)Height == -2) {
                        if (GuiResources != null) {
                            GuiResources.QueueLayout();
                        }
                    }
                });
            }
        }

        public void SetTextGroupSize(float value, bool isAlone) {
            if (isAlone) {
                // When isAlone is true, the ratio is applied here and again in the TextSize
                // setter. For example, value 20 with ratio 0.5 ends as 5, or as 10 when isAlone is
                // false.
                value *= _textSizeRatio;
            }
            TextSize = value;
        }

        protected override void OnSetViewFrame() {
            base.OnSetViewFrame();
            UpdateTextSize();
        }

        protected void UpdateTextSize() {
            // Re-applies the fixed dimension through the TextSize setter so the clamps run again
            // once a frame is set. Auto-sized models are left unchanged.
            if (!AutoSizeEnabled) {
                TextSize = (float)_textSizeDim;
            }
        }

        protected override void OnUpdateViewFrame() {
            base.OnUpdateViewFrame();
            CalcSizes();
        }

        protected override void OnSetAttributesCompleted() {
            base.OnSetAttributesCompleted();
            CalcSizes();
        }

        /// <summary>
        /// This hook is empty here and runs after frame updates and after attributes are set.
        /// </summary>
        protected virtual void CalcSizes() {
        }
    }
    public class PropertiesChangedEventArgs : EventArgs {
        public PropertiesChangedEventArgs(string[] propertyNames) {
            PropertyNames = propertyNames;
        }

        public string[] PropertyNames { get; private set; }
    }
}
