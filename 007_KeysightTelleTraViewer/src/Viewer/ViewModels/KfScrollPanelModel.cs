/*
 * Holds layout settings for a scrolling panel: the measured content size and weight-based height
 * limits. The static constructor maps attribute names onto the properties. Each dimension is
 * parsed with its current value as the fallback.
 */
using System.Drawing;

namespace Keysight.TelleTra.Viewer.ViewModels {
    internal class KfScrollPanelModel : KfModel {
        private SizeF _contentSize;
        public const string ContentSizeName = "ContentSize";

        public KfScrollPanelModel() {
            // Default weight of 8 applies until a "weightVisible" attribute arrives.
            WeightVisible = 8f;
            MinWeightOneHeight = new KfDimension();
            MaxWeightOneHeight = new KfDimension();
        }

        static KfScrollPanelModel() {
            BindAttribute<KfScrollPanelModel>("minWeightOneHeight", (m, val) => {
                m.MinWeightOneHeight = new KfDimension(CFConvert.ToString(val), (float) m.MinWeightOneHeight);
            });
            BindAttribute<KfScrollPanelModel>("maxWeightOneHeight", (m, val) => {
                m.MaxWeightOneHeight = new KfDimension(CFConvert.ToString(val), (float) m.MaxWeightOneHeight);
            });
            BindAttribute<KfScrollPanelModel>("weightVisible", (m, val) => {
                m.WeightVisible = CFConvert.ToFloat32(val);
            });
        }

        public SizeF ContentSize {
            get { return _contentSize; }
            internal set {
                // Setting a new size raises the change notification, and the callback also flags
                // GuiResources to fire pending events.
                SetProperty(ref _contentSize, value, ContentSizeName, () => {
                    GuiResources.SetNeedsFireEvents(this);
                });
            }
        }

        public KfDimension MinWeightOneHeight { get; private set; }

        public KfDimension MaxWeightOneHeight { get; private set; }

        public float WeightVisible { get; private set; }
    }
}
