// Stand-in for Android (not rendering): Android.Widget — text, edit, image, list and layout views keep their values;
// layouts place children at their margins; a ListView fills itself from its adapter when laid out.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Text.Method;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;

namespace Android.Widget
{
    public class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context) { }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            MeasureChildren(widthMeasureSpec, heightMeasureSpec);
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
        }

        protected override void OnLayout(bool changed, int left, int top, int right, int bottom)
        {
            // Children are placed only at their margins, unlike Android's FrameLayout, which also
            // applies each child's layout gravity.
            LayoutChildrenAtMargins();
        }

        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
        }
    }

    public class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context) : base(context) { }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            MeasureChildren(widthMeasureSpec, heightMeasureSpec);
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
        }

        protected override void OnLayout(bool changed, int left, int top, int right, int bottom)
        {
            // Children are placed only at their margins and no relative rules (below, align to
            // parent and so on) are applied, unlike Android's RelativeLayout.
            LayoutChildrenAtMargins();
        }

        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
        }
    }

    public enum ScrollbarStyles { InsideOverlay = 0 }

    public class ScrollView : FrameLayout
    {
        public ScrollView(Context context) : base(context) { }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            // Children may be taller than the scroll view.
            MeasureChildren(widthMeasureSpec, View.MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified));
            SetMeasuredDimension(View.MeasureSpec.GetSize(widthMeasureSpec), View.MeasureSpec.GetSize(heightMeasureSpec));
        }
    }

    public class TextView : View
    {
        string _text = "";

        public TextView(Context context) : base(context) { }

        public event EventHandler<TextChangedEventArgs> TextChanged;
        public event EventHandler<EditorActionEventArgs> EditorAction;

        public virtual string Text
        {
            get { return _text; }
            set
            {
                var old = _text;
                _text = value ?? "";
                // TextChanged is raised only when the text really changes, unlike Android, which
                // notifies its text watchers on every SetText even when the text is the same.
                if (old != _text)
                    TextChanged?.Invoke(this, new TextChangedEventArgs());
            }
        }

        public float TextSize { get; set; } = 14;
        public GravityFlags Gravity { get; set; }
        public ImeAction ImeOptions { get; set; }
        public ITransformationMethod TransformationMethod { get; set; }
        public TextPaint Paint { get; } = new TextPaint();

        /// <summary>
        /// These setters ignore their arguments and keep nothing, unlike Android, where they change
        /// how the text is drawn and laid out.
        /// </summary>
        public void SetTextColor(Color color) { }
        public void SetLinkTextColor(Color color) { }
        /// <summary>
        /// The unit is ignored and the size is kept as given, unlike Android, which converts it by
        /// the unit into pixels, so TextSize reads back in pixels there.
        /// </summary>
        public void SetTextSize(ComplexUnitType unit, float size) { TextSize = size; Paint.TextSize = size; }
        public void SetTypeface(Typeface tf, TypefaceStyle style) { }
        public void SetLines(int lines) { }
        public void SetMaxLines(int maxLines) { }
        public void SetSingleLine() { }
        public void SetCursorVisible(bool visible) { }
        public void SetRawInputType(InputTypes type) { }
        public void SetIncludeFontPadding(bool includePad) { }

        /// <summary>The host's "enter" on the soft keyboard.</summary>
        public bool OnEditorAction(ImeAction actionCode)
        {
            var a = new EditorActionEventArgs(false, actionCode, null);
            EditorAction?.Invoke(this, a);
            return a.Handled;
        }

        public class EditorActionEventArgs : EventArgs
        {
            public EditorActionEventArgs(bool handled, ImeAction actionId, KeyEvent e) { Handled = handled; ActionId = actionId; Event = e; }
            public bool Handled { get; set; }
            public ImeAction ActionId { get; private set; }
            public KeyEvent Event { get; private set; }
        }
    }

    public class EditText : TextView
    {
        public EditText(Context context) : base(context)
        {
            Focusable = true;
            FocusableInTouchMode = true;
            Clickable = true;
        }
    }

    public class ImageView : View
    {
        public ImageView(Context context) : base(context) { }
        public Drawable Drawable { get; private set; }
        public void SetImageDrawable(Drawable drawable) { Drawable = drawable; }
        public void SetImageBitmap(Bitmap bm) { Drawable = bm == null ? null : new BitmapDrawable(bm); }
        /// <summary>
        /// The scale type is ignored, unlike Android, which keeps it and uses it to fit the
        /// drawable into the view.
        /// </summary>
        public void SetScaleType(ImageView.ScaleType scaleType) { }

        public sealed class ScaleType : Java.Lang.Object
        {
            readonly string _name;
            ScaleType(string name) { _name = name; }
            public static readonly ScaleType Center = new ScaleType("Center");
            public static readonly ScaleType CenterCrop = new ScaleType("CenterCrop");
            public static readonly ScaleType CenterInside = new ScaleType("CenterInside");
            public static readonly ScaleType FitCenter = new ScaleType("FitCenter");
            public static readonly ScaleType FitXy = new ScaleType("FitXy");
            public static readonly ScaleType FitStart = new ScaleType("FitStart");
            public static readonly ScaleType FitEnd = new ScaleType("FitEnd");
            public override string ToString() { return _name; }
        }
    }

    public abstract class BaseAdapter : Java.Lang.Object
    {
        internal event EventHandler Changed;
        public abstract int Count { get; }
        public abstract Java.Lang.Object GetItem(int position);
        public abstract long GetItemId(int position);
        public abstract View GetView(int position, View convertView, ViewGroup parent);
        public virtual void NotifyDataSetChanged() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public enum TranscriptMode { Disabled = 0, Normal = 1 }

    public abstract class AbsListView : ViewGroup
    {
        protected AbsListView(Context context) : base(context) { }

        public new class LayoutParams : ViewGroup.LayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
        }
    }

    public class ListView : AbsListView
    {
        BaseAdapter _adapter;

        public ListView(Context context) : base(context) { }

        public ScrollbarStyles ScrollBarStyle { get; set; }
        public Drawable Divider { get; set; }
        public int DividerHeight { get; set; }
        public TranscriptMode TranscriptMode { get; set; }

        public BaseAdapter Adapter
        {
            get { return _adapter; }
            set
            {
                if (_adapter != null)
                    _adapter.Changed -= OnChanged;
                _adapter = value;
                if (_adapter != null)
                    _adapter.Changed += OnChanged;
                RequestLayout();
            }
        }

        void OnChanged(object sender, EventArgs e) { RequestLayout(); }

        protected override void OnLayout(bool changed, int left, int top, int right, int bottom)
        {
            var old = new List<View>();
            for (int i = 0; i < ChildCount; i++)
                old.Add(GetChildAt(i));
            RemoveAllViews();
            if (_adapter == null)
                return;
            int y = 0, w = right - left;
            // A view is made for every adapter item, not only the visible ones as in Android's
            // ListView, and the divider height is added after the last row too.
            for (int i = 0; i < _adapter.Count; i++)
            {
                var v = _adapter.GetView(i, i < old.Count ? old[i] : null, this);
                if (v == null)
                    continue;
                if (v.Parent is ViewGroup p)
                    p.RemoveView(v);
                AddView(v);
                v.Measure(MeasureSpec.MakeMeasureSpec(w, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified));
                v.Layout(0, y, w, y + v.MeasuredHeight);
                y += v.MeasuredHeight + DividerHeight;
            }
        }
    }

}
