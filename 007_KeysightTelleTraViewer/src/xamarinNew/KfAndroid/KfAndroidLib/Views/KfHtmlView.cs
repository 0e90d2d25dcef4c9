/*
 * Shows web content inside a KfView, loading either a URL or an HTML string taken from the HTML
 * model. HTML is given a file base URL under the GUI resources' temp path, so relative links
 * resolve there. The web client keeps the WebView from navigating itself and hands links other
 * than the model's URL to other apps through intents.
 */
using System;
using System.IO;

using Java.Net;

using Android.OS;
using Android.Content;
using Android.Views;
using Android.Graphics;
using Android.Webkit;

using Keysight.TelleTra.Viewer.ViewModels;

namespace Keysight.TelleTra.Viewer.KfAndroid.Views
{
    class KfHtmlView : KfView
    {
        private readonly WebView _webView;

        public KfHtmlView()
            : base(new KfHtmlModel())
        {
            // SDK level 19 and above render the web view in a hardware layer; older levels use a
            // software layer.
            if ((int)Build.VERSION.SdkInt >= 19)
            {
                _webView = new WebView(Context);
                _webView.SetLayerType(LayerType.Hardware, null);
            }
            else
            {
                _webView = new WebView(Context);
                _webView.SetLayerType(LayerType.Software, null);
            }

            AddView(_webView);
            _webView.SetWebViewClient(new KfWebViewClient(this));

            // Blank or whitespace URLs are ignored, so the previous page stays.
            Bind("Url", () =>
            {
                if (!string.IsNullOrWhiteSpace(HtmlModel.Url))
                    _webView.LoadUrl(HtmlModel.Url);
            });

            Bind("Html", () =>
            {
                if (!string.IsNullOrWhiteSpace(HtmlModel.Html))
                {
                    string path = HtmlModel.GuiResources.TempPath;

                    // An optional BasePath becomes a subfolder of the temp path.
                    if (!string.IsNullOrEmpty(HtmlModel.BasePath))
                        path = System.IO.Path.Combine(path, HtmlModel.BasePath);

                    Uri uri = new Uri(path);

                    _webView.LoadDataWithBaseURL(uri.AbsoluteUri + "/", HtmlModel.Html, "text/html", "UTF-8", null);
                }
            });
        }

        private KfHtmlModel HtmlModel
        {
            get { return (KfHtmlModel)Model; }
        }
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);

            // Sized to the model's ContentFrame rather than to the whole view.
            _webView.MeasureExact(Model.ContentFrame);
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            base.OnLayout(changed, l, t, r, b);

            _webView.Layout(Model.ContentFrame);
        }

        class KfWebViewClient : WebViewClient
        {
            private KfHtmlView _view;

            public KfWebViewClient(KfHtmlView view)
            {
                _view = view;
            }

#pragma warning disable CS0618 // Suppress warning for deprecated 'ShouldOverrideUrlLoading(WebView, String)' method
            /// <summary>
            /// Returns true in every case, so the WebView never loads a clicked link. A URL that
            /// differs from the model's URL is parsed as an intent and started as a new task. A
            /// malformed URI is ignored, and a URL equal to the model's URL opens nothing.
            /// </summary>
            public override bool ShouldOverrideUrlLoading(WebView view, string url)
#pragma warning restore CS0618
            {
                try
                {
                    if (url != null && url != _view.HtmlModel.Url)
                    {
                        var intent = Intent.ParseUri(url, IntentUriType.Scheme);
                        intent.AddFlags(ActivityFlags.NewTask);

                        view.Context.StartActivity(intent);
                    }
                }
                catch (URISyntaxException)
                {
                }

                return true;
            }
        }
    }
}
