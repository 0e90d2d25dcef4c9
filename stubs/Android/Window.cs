// Stand-in for Android (not rendering): Android.Views window, menus, layout inflation, input methods and animations.
using System;
using System.Collections.Generic;
using System.Xml;
using Android.Content;
using Android.Widget;

namespace Android
{
    public static class Resource
    {
        public static class Id
        {
            public const int Content = 16908290;
            public const int Home = 16908332;
        }
    }
}

namespace Android.Views
{
    [Flags]
    public enum WindowManagerFlags { Fullscreen = 1024 }

    public enum WindowFeatures { ActionBar = 8 }

    [Flags]
    public enum SoftInput { StateHidden = 2, AdjustPan = 32 }

    [Flags]
    public enum StatusBarVisibility { Hidden = 1 }

    public class Window : Java.Lang.Object
    {
        public Window(Context context)
        {
            var decor = new FrameLayout(context);
            decor.DispatchAttached(true);
            DecorView = decor;
            ContentParent = new FrameLayout(context) { Id = Android.Resource.Id.Content };
            decor.AddView(ContentParent, new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
        }

        public View DecorView { get; private set; }
        internal FrameLayout ContentParent { get; private set; }

        public bool RequestFeature(WindowFeatures featureId) { return true; }
        /// <summary>
        /// These three do nothing in this stub, unlike Android, where they change the window's
        /// flags and size.
        /// </summary>
        public void SetFlags(WindowManagerFlags flags, WindowManagerFlags mask) { }
        public void ClearFlags(WindowManagerFlags flags) { }
        public void SetLayout(int width, int height) { }

        readonly Android.Graphics.Canvas _canvas = new Android.Graphics.Canvas();

        /// <summary>One frame: a layout pass if a view asked for one, then Draw on each invalidated view (the canvas draws nothing).</summary>
        internal void PerformFrame(int width, int height)
        {
            if (DecorView.IsLayoutRequested)
                PerformLayout(width, height);
            DecorView.DrawDirty(_canvas);
        }

        /// <summary>Measures and lays out the window's views at the given size, then calls the global-layout listeners.</summary>
        void PerformLayout(int width, int height)
        {
            DecorView.Measure(View.MeasureSpec.MakeMeasureSpec(width, MeasureSpecMode.Exactly),
                              View.MeasureSpec.MakeMeasureSpec(height, MeasureSpecMode.Exactly));
            DecorView.Layout(0, 0, width, height);
            Dispatch(DecorView);
        }

        static void Dispatch(View v)
        {
            v.ViewTreeObserver.DispatchOnGlobalLayout();
            if (v is ViewGroup g)
                for (int i = 0; i < g.ChildCount; i++)
                    Dispatch(g.GetChildAt(i));
        }
    }

    public interface IWindowManager
    {
        Display DefaultDisplay { get; }
    }

    internal class WindowManagerImpl : Java.Lang.Object, IWindowManager
    {
        public Display DefaultDisplay { get; } = new Display();
    }

    public class Display : Java.Lang.Object
    {
        public void GetSize(Android.Graphics.Point outSize)
        {
            outSize.X = StandIn.ScreenWidth;
            outSize.Y = StandIn.ScreenHeight;
        }

    }

    public interface IMenuItem
    {
        int ItemId { get; }
        Java.Lang.ICharSequence TitleFormatted { get; }
    }

    public interface IMenu
    {
        IMenuItem Add(int groupId, int itemId, int order, string title);
    }

    /// <summary>The options menu as filled by the activity.</summary>
    public class Menu : Java.Lang.Object, IMenu
    {
        class Item : Java.Lang.Object, IMenuItem
        {
            public int ItemId { get; set; }
            public Java.Lang.ICharSequence TitleFormatted { get; set; }
        }

        public List<IMenuItem> Items { get; } = new List<IMenuItem>();

        public IMenuItem Add(int groupId, int itemId, int order, string title)
        {
            // The group id and order are ignored here, so items keep the order they were added in;
            // Android sorts them by order.
            var i = new Item { ItemId = itemId, TitleFormatted = new Java.Lang.String(title) };
            Items.Add(i);
            return i;
        }
    }

    /// <summary>
    /// Builds views from the app's layout resources. A layout id is named by the app's Resource.Layout class
    /// (see Android.Runtime.ResourceIdManager); its XML ships as an embedded resource named "layout/NAME.xml"
    /// (or ending in "layout.NAME.xml"). Elements: FrameLayout; attributes android:id="@+id/x",
    /// android:layout_width/height (match_parent, wrap_content, Npx/dp).
    /// </summary>
    public class LayoutInflater : Java.Lang.Object
    {
        readonly Context _context;

        public LayoutInflater(Context context) { _context = context; }

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            var xml = Android.Runtime.ResourceIdManager.OpenLayout(resource);
            if (xml == null)
                throw new Android.Content.Res.Resources.NotFoundException("layout resource 0x" + resource.ToString("x"));
            var doc = new XmlDocument();
            using (xml)
                doc.Load(xml);
            var view = Build(doc.DocumentElement);
            if (root != null && attachToRoot)
            {
                root.AddView(view);
                return root;
            }
            return view;
        }

        const string Ns = "http://schemas.android.com/apk/res/android";

        View Build(XmlElement e)
        {
            // Only FrameLayout is accepted here; Android inflates any view class the XML names.
            if (e.LocalName != "FrameLayout")
                throw new InflateException("unknown layout element " + e.LocalName);
            var v = new FrameLayout(_context);
            var id = e.GetAttribute("id", Ns);
            if (id.StartsWith("@+id/") || id.StartsWith("@id/"))
                v.Id = Android.Runtime.ResourceIdManager.GetId(id.Substring(id.IndexOf('/') + 1));
            v.LayoutParameters = new ViewGroup.MarginLayoutParams(Size(e.GetAttribute("layout_width", Ns)), Size(e.GetAttribute("layout_height", Ns)));
            foreach (XmlNode n in e.ChildNodes)
                if (n is XmlElement c)
                    v.AddView(Build(c));
            return v;
        }

        static int Size(string s)
        {
            if (string.IsNullOrEmpty(s) || s == "match_parent" || s == "fill_parent")
                return ViewGroup.LayoutParams.MatchParent;
            if (s == "wrap_content")
                return ViewGroup.LayoutParams.WrapContent;
            // Units are only trimmed, so "16dp" gives 16 with no density scaling, unlike Android,
            // which scales dp and sp to pixels.
            return int.Parse(s.TrimEnd('p', 'x', 'd', 'i', 's'), System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    public class InflateException : Java.Lang.RuntimeException
    {
        public InflateException(string message) : base(message) { }
    }
}

namespace Android.Views.InputMethods
{
    public enum ImeAction { Done = 6 }

    [Flags]
    public enum HideSoftInputFlags { NotAlways = 2 }

    public class InputMethodManager : Java.Lang.Object
    {
        /// <summary>
        /// Nothing is hidden and true comes back regardless, whereas Android reports whether the
        /// request went through.
        /// </summary>
        public bool HideSoftInputFromWindow(IBinder windowToken, HideSoftInputFlags flags) { return true; }
        public bool HideSoftInputFromWindow(IBinder windowToken, int flags) { return true; }
    }
}

namespace Android.Views.Animations
{
    /// <summary>No frames are drawn: an animation ends after its duration, on the main-thread queue.</summary>
    public class Animation : Java.Lang.Object
    {
        public long Duration { get; set; }
        public long StartOffset { get; set; }
        public int RepeatCount { get; set; }
        public IInterpolator Interpolator { get; set; }

        internal void Start(View view)
        {
            if (RepeatCount >= 0)
                new Android.OS.Handler().PostDelayed(() => view.EndAnimation(this), StartOffset + Duration * (RepeatCount + 1));
        }
    }

    public enum Dimension { RelativeToSelf = 1 }

    public interface IInterpolator { }

    public class LinearInterpolator : Java.Lang.Object, IInterpolator { }

    public class RotateAnimation : Animation
    {
        /// <summary>
        /// All arguments are ignored in this stub, unlike Android, where they set the rotation or
        /// fade range.
        /// </summary>
        public RotateAnimation(float fromDegrees, float toDegrees, Dimension pivotXType, float pivotXValue, Dimension pivotYType, float pivotYValue) { }
    }

    public class AlphaAnimation : Animation
    {
        public AlphaAnimation(float fromAlpha, float toAlpha) { }
    }
}
