using System;
using Keysight.CommunicationsFabric.Protocol;

namespace Keysight.TelleTra.Viewer.ViewModels
{
    // An image ("image" or "src": a drawable, colour or base64 data), its scale type and an optional spin.
    internal class KfImageModel : KfModel
    {
        public const string ImageName = "Image";
        public const string ScaleTypeName = "ScaleType";

        private KfBackground _image;
        private ImageScaleType _scaleType = ImageScaleType.FitCenter;

        static KfImageModel()
        {
            AttributeType<KfImageModel> setImage = (m, val) =>
            {
                // A remote value comes as its publication: the image under "value", none until one is published.
                if (val is ArgMap && (val = ((ArgMap)val).Get("value")) == null) return;
                m.Image = m.GuiResources.GetBackground(val);
            };
            BindAttribute("image", setImage, true);
            BindAttribute("src", setImage, true);
            BindAttribute<KfImageModel>("scaleType", (m, val) =>
            {
                ImageScaleType t;
                if (Enum.TryParse(CFConvert.ToString(val), true, out t)) m.ScaleType = t;
            });
            BindAttribute<KfImageModel>("rotationPeriod", (m, val) => m.RotationPeriod = CFConvert.ToFloat64(val));
        }

        public KfBackground Image
        {
            get { return _image; }
            private set { SetProperty(ref _image, value, ImageName); }
        }

        public ImageScaleType ScaleType
        {
            get { return _scaleType; }
            private set { SetProperty(ref _scaleType, value, ScaleTypeName); }
        }

        // Seconds per turn; 0 for a still image.
        public double RotationPeriod { get; private set; }

        protected override void OnUpdateEnabled()
        {
            base.OnUpdateEnabled();
            if (Image != null)
            {
                Image.IsEnabled = IsEnabled;
                SetPropertyChanged(ImageName);
            }
        }
    }

    // A web view showing a "url" or "html" text (with files of the GUI under "basePath").
    internal class KfHtmlModel : KfModel
    {
        private string _url, _html;

        static KfHtmlModel()
        {
            BindAttribute<KfHtmlModel>("url", (m, val) => m.Url = CFConvert.ToString(val));
            BindAttribute<KfHtmlModel>("html", (m, val) => m.Html = CFConvert.ToString(val));
            BindAttribute<KfHtmlModel>("basePath", (m, val) => m.BasePath = CFConvert.ToString(val));
        }

        public string Url
        {
            get { return _url; }
            private set { SetProperty(ref _url, value, "Url"); }
        }

        public string Html
        {
            get { return _html; }
            private set { SetProperty(ref _html, value, "Html"); }
        }

        public string BasePath { get; private set; }
    }
}
