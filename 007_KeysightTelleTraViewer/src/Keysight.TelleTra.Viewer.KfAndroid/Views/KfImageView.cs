/*
 * Shows one Android ImageView inside a model-backed view, and sizes and places it at the model's
 * content frame on every measure and layout pass. Changes to the model's "Image" and "ScaleType"
 * bindings run RefreshImage and ApplyScale, which push the drawable and the scale mode into the
 * ImageView. When the model's rotation period is positive, each layout pass starts an endless spin
 * of the image around its center. Measuring clears that spin first, so it restarts from angle zero
 * after every measure and layout.
 */
using Android.Graphics.Drawables;
using Android.Views.Animations;
using Android.Widget;
using Keysight.TelleTra.App;
using Keysight.TelleTra.App.Controls;
using Keysight.TelleTra.Viewer.ViewModels;
using System.Collections.Generic;

namespace Keysight.TelleTra.Viewer.KfAndroid.Views
{
    class KfImageView : KfView
    {
        ImageView                           _imageView;
        /// <summary>
        /// Filled once by the static constructor with seven entries. An ImageScaleType value
        /// outside them makes the indexer in ApplyScale throw KeyNotFoundException.
        /// </summary>
        static readonly Dictionary<ImageScaleType, ImageView.ScaleType> _scaleMap;
        KfImageModel                        ImageModel { get { return (KfImageModel)Model; } }

        public KfImageView()
            : base(new KfImageModel())
        {
            _imageView = new ImageView(Context);
            AddView(_imageView);
            Bind("Image", RefreshImage);
            Bind("ScaleType", ApplyScale);
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            if (_imageView != null)
                _imageView.ClearAnimation();

            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);

            if (_imageView != null)
                _imageView.MeasureExact(Model.ContentFrame);
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            base.OnLayout(changed, l, t, r, b);

            if (_imageView != null)
                _imageView.Layout(Model.ContentFrame);

            // BeginAnimation starts a spin only when none is attached, so repeated layouts without
            // a measure keep the one already running.
            if (ImageModel.RotationPeriod > 0)
                BeginAnimation();
        }

        void RefreshImage()
        {
            var background = ImageModel.Image;
            Drawable image = null;

            if (background != null)
                image = background.Image as Drawable;

            // When the model has no drawable, SetImageDrawable is not called and the ImageView
            // keeps whatever it showed before.
            if (image != null)
            {
                // The color filter is applied first and the grayscale step works on its result, so
                // a disabled image with a filter is a grayed copy of the filtered one.
                if (ImageModel.Image.ColorFilter > 0)
                    image = image.CreateFilteredImage(ImageModel.Image.ColorFilter);

                if (!ImageModel.Image.IsEnabled)
                    image = image.CreateGrayscaleImage();
        
                _imageView.SetImageDrawable(image);
            }

            ApplyScale();
            // A new drawable can change the content size, so layout runs again.
            RequestLayout();
        }

        void ApplyScale()
        {
            var scaleType = _scaleMap[ImageModel.ScaleType];
            if (_imageView != null)
                _imageView.SetScaleType(scaleType);
        }

        void BeginAnimation()
        {
            if (_imageView.Animation == null)
            {
                // The pivot is at half the width and half the height of the ImageView itself.
                // RepeatCount -1 repeats forever, and the linear interpolator keeps the speed
                // constant. RotationPeriod is in seconds, so 2.5 gives one turn every 2500 ms.
                var animation = new RotateAnimation(0, 360, Dimension.RelativeToSelf, 0.5f, Dimension.RelativeToSelf, 0.5f)
                {
                    Duration = (long)(ImageModel.RotationPeriod * 1000),
                    Interpolator = new LinearInterpolator(),
                    StartOffset = 0,
                    RepeatCount = -1
                };

                _imageView.StartAnimation(animation);
            }
        }

        static KfImageView()
        {
            var scaleMap = new Dictionary<ImageScaleType, ImageView.ScaleType>();
            // Each model scale type maps to the Android scale type of the same meaning; FitXY maps
            // to Android's FitXy.
            scaleMap.Add(ImageScaleType.Center, ImageView.ScaleType.Center);
            scaleMap.Add(ImageScaleType.CenterCrop, ImageView.ScaleType.CenterCrop);
            scaleMap.Add(ImageScaleType.CenterInside, ImageView.ScaleType.CenterInside);
            scaleMap.Add(ImageScaleType.FitCenter, ImageView.ScaleType.FitCenter);
            scaleMap.Add(ImageScaleType.FitStart, ImageView.ScaleType.FitStart);
            scaleMap.Add(ImageScaleType.FitEnd, ImageView.ScaleType.FitEnd);
            scaleMap.Add(ImageScaleType.FitXY, ImageView.ScaleType.FitXy);
            _scaleMap = scaleMap;
        }
    }
}
