// Stand-in for Android (not rendering): Android.Views — views keep their properties, children and layout values;
// measure/layout run as on Android; touches are dispatched through the tree by position; invalidated views get
// Draw in the host's frames with a canvas that draws nothing.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;

namespace Android.Views
{
    public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

    public enum MeasureSpecMode { Unspecified = 0, Exactly = 1073741824, AtMost = -2147483648 }

    public interface IViewParent
    {
        IViewParent Parent { get; }
        void RequestLayout();
    }

    public class View : Java.Lang.Object
    {
        static int _nextId = 0x00ff0000;
        internal static int GenerateViewId() { return System.Threading.Interlocked.Increment(ref _nextId); }
        ViewGroup.LayoutParams _layoutParameters;
        ViewStates _visibility;

        public View(Context context) { Context = context; }

        public Context Context { get; private set; }
        public int Id { get; set; } = -1;
        public IViewParent Parent { get; internal set; }
        public virtual ViewGroup.LayoutParams LayoutParameters { get { return _layoutParameters; } set { _layoutParameters = value; } }
        public virtual ViewStates Visibility { get { return _visibility; } set { _visibility = value; } }
        public bool Clickable { get; set; }
        public bool Focusable { get; set; }
        public bool FocusableInTouchMode { get; set; }
        public bool IsFocused { get; private set; }
        public Animations.Animation Animation { get; private set; }
        /// <summary>
        /// Always null, unlike Android, where a view attached to a window has that window's token.
        /// </summary>
        public IBinder WindowToken { get { return null; } }
        public ViewTreeObserver ViewTreeObserver { get; } = new ViewTreeObserver();

        public int Left { get; private set; }
        public int Top { get; private set; }
        public int Right { get; private set; }
        public int Bottom { get; private set; }
        public int Width { get { return Right - Left; } }
        public int Height { get { return Bottom - Top; } }
        public int MeasuredWidth { get; private set; }
        public int MeasuredHeight { get; private set; }
        public int PaddingLeft { get; private set; }
        public int PaddingTop { get; private set; }
        public bool IsLayoutRequested { get; private set; } = true;

        public event EventHandler Click;
        public event EventHandler<View.TouchEventArgs> Touch;
        public event EventHandler<View.FocusChangeEventArgs> FocusChange;

        public class TouchEventArgs : EventArgs
        {
            public TouchEventArgs(bool handled) { Handled = handled; }
            public bool Handled { get; set; }
        }

        public class FocusChangeEventArgs : EventArgs
        {
            public FocusChangeEventArgs(bool hasFocus) { HasFocus = hasFocus; }
            public bool HasFocus { get; private set; }
        }

        public static class MeasureSpec
        {
            public static int MakeMeasureSpec(int size, MeasureSpecMode mode) { return (size & 0x3fffffff) | (int)mode; }
            public static MeasureSpecMode GetMode(int spec) { return (MeasureSpecMode)(spec & unchecked((int)0xc0000000)); }
            public static int GetSize(int spec) { return spec & 0x3fffffff; }
        }

        public void Measure(int widthMeasureSpec, int heightMeasureSpec) { OnMeasure(widthMeasureSpec, heightMeasureSpec); }

        protected virtual void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            SetMeasuredDimension(DefaultSize(widthMeasureSpec), DefaultSize(heightMeasureSpec));
        }

        /// <summary>
        /// Unspecified gives 0, as there is no minimum size or background here; Android uses the
        /// view's suggested minimum.
        /// </summary>
        static int DefaultSize(int spec) { return MeasureSpec.GetMode(spec) == MeasureSpecMode.Unspecified ? 0 : MeasureSpec.GetSize(spec); }

        protected void SetMeasuredDimension(int measuredWidth, int measuredHeight)
        {
            MeasuredWidth = measuredWidth;
            MeasuredHeight = measuredHeight;
        }

        public void Layout(int l, int t, int r, int b)
        {
            // OnSizeChanged runs whenever any edge moves, even when only the position changes, and
            // always gets 0, 0 as the old size; Android calls it only on a size change and passes
            // the old size.
            bool changed = l != Left || t != Top || r != Right || b != Bottom;
            Left = l; Top = t; Right = r; Bottom = b;
            OnLayout(changed, l, t, r, b);
            if (changed)
            {
                OnSizeChanged(r - l, b - t, 0, 0);
                _dirty = true;
            }
            IsLayoutRequested = false; // requests made while laying out are part of this pass
        }

        protected virtual void OnLayout(bool changed, int left, int top, int right, int bottom) { }
        protected virtual void OnSizeChanged(int w, int h, int oldw, int oldh) { }

        public virtual void RequestLayout()
        {
            IsLayoutRequested = true;
            if (Parent != null)
                Parent.RequestLayout();
        }

        public void SetPadding(int left, int top, int right, int bottom)
        {
            // Right and bottom padding are dropped, unlike Android, which keeps all four.
            PaddingLeft = left; PaddingTop = top;
        }

        public StatusBarVisibility SystemUiVisibility { get; set; }
        public bool DrawingCacheEnabled { get; set; }

        /// <summary>Nothing is drawn: the cache is a blank bitmap of the view's size.</summary>
        public Bitmap DrawingCache { get { return DrawingCacheEnabled ? Bitmap.CreateBitmap(Width, Height, Bitmap.Config.Argb8888) : null; } }

        public bool IsAttachedToWindow { get; private set; }

        internal virtual void DispatchAttached(bool attached)
        {
            if (IsAttachedToWindow == attached)
                return;
            IsAttachedToWindow = attached;
            if (attached)
                OnAttachedToWindow();
            else
                OnDetachedFromWindow();
        }

        protected virtual void OnAttachedToWindow() { }
        protected virtual void OnDetachedFromWindow() { }

        volatile bool _dirty = true;

        /// <summary>Asks for a draw pass: the host's next frame calls Draw (whose canvas draws nothing).</summary>
        public void PostInvalidate() { _dirty = true; }
        protected virtual void OnDraw(Canvas canvas) { }
        public virtual void Draw(Canvas canvas) { OnDraw(canvas); }

        internal virtual void DrawDirty(Canvas canvas)
        {
            if (Visibility != ViewStates.Visible)
                return;
            if (_dirty)
            {
                _dirty = false;
                Draw(canvas);
            }
        }

        /// <summary>
        /// Both setters do nothing, so views keep no background.
        /// </summary>
        public void SetBackgroundColor(Color color) { }
        public void SetBackgroundDrawable(Drawable d) { }

        public virtual bool PerformClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
            return Click != null;
        }

        /// <summary>
        /// Always returns true and leaves other views focused, whereas Android moves the focus from
        /// the view that held it and refuses views that cannot take focus.
        /// </summary>
        public bool RequestFocus()
        {
            if (!IsFocused)
            {
                IsFocused = true;
                FocusChange?.Invoke(this, new FocusChangeEventArgs(true));
            }
            return true;
        }

        public virtual void ClearFocus()
        {
            if (IsFocused)
            {
                IsFocused = false;
                FocusChange?.Invoke(this, new FocusChangeEventArgs(false));
            }
        }

        public virtual bool DispatchTouchEvent(MotionEvent e)
        {
            if (Touch != null)
            {
                var a = new TouchEventArgs(true);
                Touch(this, a);
                if (a.Handled)
                    return true;
            }
            return OnTouchEvent(e);
        }

        public virtual bool OnTouchEvent(MotionEvent e)
        {
            // Any Up fires the click, even with no Down on the view, and a view that is only
            // Focusable takes the event too; on Android only clickable views take touches, and a
            // click needs a press that began on the view.
            if (Clickable || Click != null || Focusable)
            {
                if (e.Action == MotionEventActions.Up)
                {
                    if (FocusableInTouchMode)
                        RequestFocus();
                    PerformClick();
                }
                return true;
            }
            return false;
        }

        public void StartAnimation(Animations.Animation animation)
        {
            Animation = animation;
            OnAnimationStart();
            animation.Start(this);
        }

        internal void EndAnimation(Animations.Animation animation)
        {
            if (Animation != animation)
                return;
            Animation = null;
            OnAnimationEnd();
        }

        public void ClearAnimation() { Animation = null; }
        protected virtual void OnAnimationStart() { }
        protected virtual void OnAnimationEnd() { }

        public View FindViewById(int id) { return FindViewTraversal(id); }
        internal virtual View FindViewTraversal(int id) { return Id == id ? this : null; }

        public void GetLocationOnScreen(int[] location)
        {
            int x = Left, y = Top;
            // Sums the layout offsets of the views above only, with no scroll, window position or
            // status bar added as Android does.
            for (var p = Parent as View; p != null; p = p.Parent as View)
            {
                x += p.Left;
                y += p.Top;
            }
            location[0] = x;
            location[1] = y;
        }

        public View RootView
        {
            get
            {
                View v = this;
                while (v.Parent is View p)
                    v = p;
                return v;
            }
        }
    }

    public interface IBinder { }

    public class ViewTreeObserver : Java.Lang.Object
    {
        readonly List<IOnGlobalLayoutListener> _listeners = new List<IOnGlobalLayoutListener>();

        public interface IOnGlobalLayoutListener { void OnGlobalLayout(); }

        public void AddOnGlobalLayoutListener(IOnGlobalLayoutListener l) { _listeners.Add(l); }
        public void RemoveGlobalOnLayoutListener(IOnGlobalLayoutListener l) { _listeners.Remove(l); }

        /// <summary>Called by the stand-in after a layout pass.</summary>
        public void DispatchOnGlobalLayout()
        {
            foreach (var l in _listeners.ToArray())
                l.OnGlobalLayout();
        }
    }

    public abstract class ViewGroup : View, IViewParent
    {
        readonly List<View> _children = new List<View>();

        protected ViewGroup(Context context) : base(context) { }

        IViewParent IViewParent.Parent { get { return Parent; } }

        public int ChildCount { get { return _children.Count; } }
        public View GetChildAt(int index) { return index >= 0 && index < _children.Count ? _children[index] : null; }

        public virtual void AddView(View child) { AddView(child, -1, child.LayoutParameters); }
        public void AddView(View child, LayoutParams lp) { AddView(child, -1, lp); }

        public virtual void AddView(View child, int index, LayoutParams lp)
        {
            if (child.Parent != null)
                throw new Java.Lang.IllegalArgumentException("The specified child already has a parent.");
            if (lp != null)
                child.LayoutParameters = lp;
            if (index < 0 || index > _children.Count)
                _children.Add(child);
            else
                _children.Insert(index, child);
            child.Parent = this;
            if (IsAttachedToWindow)
                child.DispatchAttached(true);
            RequestLayout();
        }

        public virtual void RemoveView(View child)
        {
            if (_children.Remove(child))
            {
                child.Parent = null;
                child.DispatchAttached(false);
                RequestLayout();
            }
        }


        public virtual void RemoveAllViews()
        {
            var old = _children.ToArray();
            _children.Clear();
            foreach (var c in old)
            {
                c.Parent = null;
                c.DispatchAttached(false);
            }
            RequestLayout();
        }

        internal override void DrawDirty(Canvas canvas)
        {
            base.DrawDirty(canvas);
            if (Visibility == ViewStates.Visible)
                foreach (var c in _children.ToArray())
                    c.DrawDirty(canvas);
        }

        internal override void DispatchAttached(bool attached)
        {
            base.DispatchAttached(attached);
            foreach (var c in _children.ToArray())
                c.DispatchAttached(attached);
        }

        internal override View FindViewTraversal(int id)
        {
            if (Id == id)
                return this;
            foreach (var c in _children)
            {
                var v = c.FindViewTraversal(id);
                if (v != null)
                    return v;
            }
            return null;
        }

        /// <summary>Measures each child from its LayoutParams against this view's size (Android's measureChildWithMargins).</summary>
        protected void MeasureChildren(int widthMeasureSpec, int heightMeasureSpec)
        {
            foreach (var c in _children)
                if (c.Visibility != ViewStates.Gone)
                    MeasureChild(c, widthMeasureSpec, heightMeasureSpec);
        }

        protected void MeasureChild(View child, int widthMeasureSpec, int heightMeasureSpec)
        {
            var lp = child.LayoutParameters ?? new LayoutParams(LayoutParams.MatchParent, LayoutParams.MatchParent);
            var m = lp as MarginLayoutParams;
            int mw = m == null ? 0 : m.LeftMargin + m.RightMargin, mh = m == null ? 0 : m.TopMargin + m.BottomMargin;
            child.Measure(ChildSpec(widthMeasureSpec, mw, lp.Width), ChildSpec(heightMeasureSpec, mh, lp.Height));
        }

        /// <summary>
        /// Differs from Android's child spec: padding is not subtracted, MatchParent under AtMost
        /// gives Exactly rather than AtMost, and WrapContent under Unspecified gives AtMost rather
        /// than Unspecified; for example, a 300 AtMost parent with 20 of margins gives a
        /// MatchParent child 280 Exactly.
        /// </summary>
        static int ChildSpec(int parentSpec, int used, int childDimension)
        {
            int size = Math.Max(0, MeasureSpec.GetSize(parentSpec) - used);
            if (childDimension >= 0)
                return MeasureSpec.MakeMeasureSpec(childDimension, MeasureSpecMode.Exactly);
            if (childDimension == LayoutParams.MatchParent)
                return MeasureSpec.MakeMeasureSpec(size, MeasureSpec.GetMode(parentSpec) == MeasureSpecMode.Unspecified ? MeasureSpecMode.Unspecified : MeasureSpecMode.Exactly);
            return MeasureSpec.MakeMeasureSpec(size, MeasureSpecMode.AtMost);
        }

        /// <summary>Places each child at its margins with its measured size (as FrameLayout/RelativeLayout do for the layouts used here).</summary>
        protected void LayoutChildrenAtMargins()
        {
            foreach (var c in _children)
            {
                if (c.Visibility == ViewStates.Gone)
                    continue;
                var m = c.LayoutParameters as MarginLayoutParams;
                int x = PaddingLeft + (m == null ? 0 : m.LeftMargin), y = PaddingTop + (m == null ? 0 : m.TopMargin);
                c.Layout(x, y, x + c.MeasuredWidth, y + c.MeasuredHeight);
            }
        }

        /// <summary>
        /// Each event is hit-tested by itself, so a Move or Up goes to whatever child is under it
        /// now, not the one that took the Down as on Android; there is no interception and scroll
        /// is ignored.
        /// </summary>
        public override bool DispatchTouchEvent(MotionEvent e)
        {
            for (int i = _children.Count - 1; i >= 0; i--)
            {
                var c = _children[i];
                if (c.Visibility != ViewStates.Visible)
                    continue;
                if (e.GetX() >= c.Left && e.GetX() < c.Right && e.GetY() >= c.Top && e.GetY() < c.Bottom)
                {
                    var ce = e.Offset(-c.Left, -c.Top);
                    if (c.DispatchTouchEvent(ce))
                        return true;
                }
            }
            return base.DispatchTouchEvent(e);
        }

        public class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;
            public const int WrapContent = -2;
            public LayoutParams(int width, int height) { Width = width; Height = height; }
            public int Width { get; set; }
            public int Height { get; set; }
        }

        public class MarginLayoutParams : LayoutParams
        {
            public MarginLayoutParams(int width, int height) : base(width, height) { }
            public int LeftMargin { get; set; }
            public int TopMargin { get; set; }
            public int RightMargin { get; set; }
            public int BottomMargin { get; set; }
        }
    }

    public enum MotionEventActions { Down = 0, Up = 1, Move = 2, Cancel = 3, PointerDown = 5, PointerUp = 6 }

    public sealed class MotionEvent : Java.Lang.Object
    {
        readonly float[] _xy;   // x0, y0, x1, y1, ... of the pointers down

        MotionEvent(long downTime, long eventTime, MotionEventActions action, float[] xy)
        {
            DownTime = downTime; EventTime = eventTime; Action = action; _xy = xy;
        }

        public static MotionEvent Obtain(long downTime, long eventTime, MotionEventActions action, float x, float y, int metaState)
        {
            return new MotionEvent(downTime, eventTime, action, new[] { x, y });
        }

        /// <summary>An event of several pointers (x0, y0, x1, y1, ...), as the host sends gestures.</summary>
        public static MotionEvent Obtain(long downTime, long eventTime, MotionEventActions action, params float[] pointerXY)
        {
            return new MotionEvent(downTime, eventTime, action, pointerXY);
        }

        public long DownTime { get; private set; }
        public long EventTime { get; private set; }
        public MotionEventActions Action { get; private set; }
        public int PointerCount { get { return _xy.Length / 2; } }
        public int HistorySize { get { return 0; } }
        public float GetX() { return _xy[0]; }
        public float GetY() { return _xy[1]; }
        public float GetX(int pointerIndex) { return _xy[2 * pointerIndex]; }
        public float GetY(int pointerIndex) { return _xy[2 * pointerIndex + 1]; }
        public float GetHistoricalX(int pointerIndex, int pos) { return GetX(pointerIndex); }
        public float GetHistoricalY(int pointerIndex, int pos) { return GetY(pointerIndex); }
        public long GetHistoricalEventTime(int pos) { return EventTime; }
        internal MotionEvent Offset(float dx, float dy)
        {
            var xy = (float[])_xy.Clone();
            for (int i = 0; i < xy.Length; i += 2) { xy[i] += dx; xy[i + 1] += dy; }
            return new MotionEvent(DownTime, EventTime, Action, xy);
        }
    }
}
