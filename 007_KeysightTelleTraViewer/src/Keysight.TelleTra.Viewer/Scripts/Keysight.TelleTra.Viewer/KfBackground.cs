/*
 * Describes a widget's fill: a base color or an image, optional gradient arrays, a border and
 * enabled/pressed state. Every setter goes through SetProperty, which stores the value and raises
 * OnChanged only when it differs from the stored one. As a result, listeners see one event per
 * actual change. The Color getter works out the color to paint from BaseColor and the two state
 * flags. CopyFrom moves all fields from another instance through those same setters.
 */
using System;
using System.Collections.Generic;

namespace Keysight.TelleTra.Viewer
{
    public class KfBackground
    {
        /// <summary>
        /// New backgrounds start enabled, with zero border width and radius and an opaque dark
        /// border color. BaseColor stays 0 and Image stays null, so IsColor is true.
        /// </summary>
        public KfBackground()
        {
            IsEnabled = true;
            BorderColor = 0xff202020;
            BorderWidth = new KfDimension("0");
            BorderRadius = new KfDimension("0");
        }
        public KfBackground(uint color)
            : this()
        {
            BaseColor = color;
        }
        public KfBackground(object image)
            : this()
        {
            Image = image;
        }

        /// <summary>
        /// This constructor does not chain to the default constructor. Every value comes from
        /// CopyFrom, which falls back to the defaults when the source is null.
        /// </summary>
        public KfBackground(KfBackground background)
        {
            CopyFrom(background);
        }

        public void CopyFrom(KfBackground background)
        {
            // A null source is replaced by a default instance, so copying from null resets this
            // object to the default constructor's values.
            if (background == null)
                background = new KfBackground();
            IsGradient = background.IsGradient;
            Is3d = background.Is3d;
            IsPressed = background.IsPressed;
            IsEnabled = background.IsEnabled;
            BorderColor = background.BorderColor;
            BorderRadius = background.BorderRadius;
            BorderWidth = background.BorderWidth;
            BaseColor = background.BaseColor;
            // Array references are assigned, so afterwards both backgrounds share the same
            // gradient arrays. Each assignment here can raise OnChanged separately.
            GradientColors = background.GradientColors;
            GradientStops = background.GradientStops;
            Image = background.Image;
        }

        private bool _isGradient;
        private bool _is3d;
        private bool _isPressed;
        private bool _isEnabled;
        private uint _colorFilter;
        private object _img;
        private KfDimension _borderWidth;
        private KfDimension _borderRadius;
        private uint _borderColor;
        private uint _baseColor;
        private uint[] _gradientColors;
        private float[] _gradientStops;

        public event EventHandler OnChanged;

        public bool IsGradient
        {
            get { return _isGradient; }
            set { SetProperty(ref _isGradient, value); }
        }
        public bool Is3d
        {
            get { return _is3d; }
            set { SetProperty(ref _is3d, value); }
        }
        public bool IsPressed
        {
            get { return _isPressed; }
            set { SetProperty(ref _isPressed, value); }
        }
        
        public bool IsEnabled
        {
            get { return _isEnabled; }
            set { SetProperty(ref _isEnabled, value); }
        } 

        public uint ColorFilter
        {
            get { return _colorFilter; }
            set { SetProperty(ref _colorFilter, value); }
        } 

        /// <summary>
        /// IsColor and IsImage depend only on Image. A gradient background with no image still
        /// reports IsColor.
        /// </summary>
        public bool IsColor
        {
            get { return Image == null; }
        }

        public object Image
        {
            get { return _img; }
            set { SetProperty(ref _img, value); }
        }
        
        public bool IsImage
        {
            get { return Image != null; }
        }


        public KfDimension BorderWidth
        {
            get { return _borderWidth; }
            set { SetProperty(ref _borderWidth, value); }
        } 
        public KfDimension BorderRadius
        {
            get { return _borderRadius; }
            set { SetProperty(ref _borderRadius, value); }
        } 
        public uint BorderColor
        {
            get { return _borderColor; }
            set { SetProperty(ref _borderColor, value); }
        }

        public uint BaseColor
        {
            get { return _baseColor; }
            set { SetProperty(ref _baseColor, value); }
        }

        public uint Color
        {
            get
            {
                // Disabled wins over pressed. Example: BaseColor 0xFF000000 while disabled goes
                // through ToDisabledColor, giving gray 0 with alpha 255*0.5 truncated to 127, i.e.
                // 0x7F000000. Enabled and pressed uses ToPressedColor instead.
                return IsEnabled ? (IsPressed ? KfColor.ToPressedColor(_baseColor) : _baseColor) : KfColor.ToDisabledColor(_baseColor);
            }
        }

        public uint[] GradientColors
        {
            get { return _gradientColors; }
            set { SetProperty(ref _gradientColors, value); }
        } 
        public float[] GradientStops
        {
            get { return _gradientStops; }
            set { SetProperty(ref _gradientStops, value); }
        }

        /// <summary>
        /// Uses the default equality comparer, so arrays and KfDimension instances compare by
        /// reference. Assigning an equal but distinct instance therefore still raises OnChanged.
        /// onChanged runs before the event. The handler is copied to a local before the null check,
        /// so an unsubscribe between the check and the call cannot null it.
        /// </summary>
        private void SetProperty<T>(ref T backingStore, T value, Action onChanged = null)
        {
            if (EqualityComparer<T>.Default.Equals(backingStore, value))
                return;

            backingStore = value;

            if (onChanged != null)
                onChanged();

            var ev = OnChanged;
            if (ev != null)
                ev(this, EventArgs.Empty);
        }

    }
}
