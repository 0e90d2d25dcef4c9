/*
 * Android view group that presents one model. A binding maps model property names to update
 * actions: the view frame becomes sized layout parameters with margins, and background and
 * visibility are reapplied when those properties change. Image requests from the model are moved
 * to the main thread, then a pool thread renders the view to PNG and hands the stream back to the
 * model. Disposing closes the binding.
 */
using System;
using System.Drawing;
using Android.Views;
using Android.Graphics;
using Android.Widget;
using Android.Opengl;
using Keysight.CommunicationsFabric.Debug;
using Keysight.CommunicationsFabric.Protocol;
using System.IO;
using Keysight.TelleTra.Viewer.KfAndroid.Engine.Media;
using Keysight.TelleTra.Viewer.ViewModels;
using Microsoft.AppCenter.Analytics;

namespace Keysight.TelleTra.Viewer.KfAndroid.Views
{
    internal class KfView : ViewGroup, IKfComponent
    {
        private readonly KfBinding _binding;

        public KfView(KfModel model)
            : base(KfAndroidPlatform.Instance.Context)
        {
            Model = model;

            // Starts invisible; UpdateVisibility later sets Gone, Visible or Invisible from the
            // model.
            Visibility = ViewStates.Invisible;

            // Created before any Bind call, since Bind adds its actions to this binding.
            _binding = new KfBinding(model, PropertiesChanged);

            Bind("ViewFrame", () =>
            {
                var vf = Model.ViewFrame;

                // Frame floats are truncated toward zero, so an X of 10.7 gives a left margin of
                // 10.
                var r = new Rectangle((int)vf.X, (int)vf.Y, (int)vf.Width, (int)vf.Height);
                // The params type must match the parent's layout class; any other parent, or none,
                // gets RelativeLayout params.
                if (Parent is FrameLayout)
                {
                    LayoutParameters = new FrameLayout.LayoutParams(r.Width, r.Height) { LeftMargin = r.Left, TopMargin = r.Top };
                }
                else
                {
                    LayoutParameters = new RelativeLayout.LayoutParams(r.Width, r.Height) { LeftMargin = r.Left, TopMargin = r.Top };
                }

                // When attached, the parent is asked to lay out again so it repositions this view
                // with the new margins.
                if (Parent != null)
                    Parent.RequestLayout();
                else
                    RequestLayout();
            });
            Bind("Background", UpdateBackground);
            Bind("IsVisible", UpdateVisibility);
            Bind("IsGone", UpdateVisibility);

            // CreateImage runs on the main thread; the picture reaches the model later through
            // CreateImageResult.
            Model.OnCreateImage += (s, a) =>
            {
                Platform.Instance.RunOnMainThread(CreateImage);
            };
        }


        public KfModel Model
        {
            get; private set;
        }

        /// <summary>
        /// Overridden as an auto-property, so reads and writes use its own backing field rather
        /// than the base implementation.
        /// </summary>
        public override LayoutParams LayoutParameters { get; set; }

        void CreateImage()
        {
            MThreadPool.QueueUserWorkItem(() =>
            {
                // A hidden or not fully attached view cannot be rendered, so the model receives
                // null instead of an image.
                if (Visibility != ViewStates.Visible || Parent == null || Parent.Parent == null)
                {
                    Model.CreateImageResult = null;
                    return;
                }

                var o = new MemoryStream();
                Platform.Instance.PngFromView(this, o);
                // Rewinds so the reader gets the PNG from its first byte.
                o.Seek(0, SeekOrigin.Begin);
                Model.CreateImageResult = o;
            });
        }

        /// <summary>
        /// No children are positioned here; each layout pass only reapplies the background.
        /// </summary>
        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            UpdateBackground();
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            // Size comes only from the model's frame, ignoring the parent's measure specs;
            // fractions are truncated.
            SetMeasuredDimension((int)Model.ViewFrame.Width, (int)Model.ViewFrame.Height);
        }

        protected void Bind(string propertyName, System.Action a)
        {
            _binding.Add(propertyName, a);
        }

        protected virtual void UpdateBackground()
        {
            KfUtil.SetBackground(this, Model.Background);
        }

        /// <summary>
        /// Hook for subclasses; receives the names carried by each PropertiesChanged event.
        /// </summary>
        protected virtual void OnPropertiesChanged(string[] names) { }

        void PropertiesChanged(object sender, PropertiesChangedEventArgs e)
        {
            OnPropertiesChanged(e.PropertyNames);
        }

        void UpdateVisibility()
        {
            // IsGone wins over IsVisible: Gone frees the view's space in layout, while IsVisible
            // false alone leaves it Invisible but still taking space.
            Visibility = Model.IsGone ? ViewStates.Gone : (Model.IsVisible ? ViewStates.Visible : ViewStates.Invisible);
            RequestLayout();
        }

        protected override void Dispose(bool disposing)
        {
            // The binding is closed only on explicit disposal, not during finalization.
            if (disposing)
            {
                if (_binding != null)
                    _binding.Close();
            }

            base.Dispose(disposing);
        }
    }
}
