// Stand-in for Android (not rendering): Android.Util, Android.Text, Android.Net, Android.Bluetooth (no radio),
// Android.Telephony, Android.Preferences, Android.Provider and BitmapFactory.
using System;
using System.Collections.Generic;
using System.IO;
using Android.Content;
using Android.Graphics;

namespace Android.Util
{
    public class DisplayMetrics : Java.Lang.Object
    {
        /// <summary>
        /// Density stays 1 unless set, so dp and px are equal here; on a device it comes from the
        /// screen.
        /// </summary>
        public float Density { get; set; } = 1;
        public int WidthPixels { get { return StandIn.ScreenWidth; } }
        public int HeightPixels { get { return StandIn.ScreenHeight; } }
    }

    public enum ComplexUnitType { Px = 0 }

    public static class Log
    {
        public static int Warn(string tag, string msg) { Console.Error.WriteLine("W/" + tag + ": " + msg); return 0; }
        public static int Warn(string tag, string format, params object[] args) { return Warn(tag, string.Format(format, args)); }
    }
}

namespace Android.Graphics
{
    public static class BitmapFactory
    {
        public static Bitmap DecodeStream(Stream stream)
        {
            return ((Android.Graphics.Drawables.BitmapDrawable)Android.Graphics.Drawables.Drawable.CreateFromStream(stream, null)).Bitmap;
        }
    }
}

namespace Android.Views
{
    [Flags]
    public enum GravityFlags
    {
        NoGravity = 0, Left = 3, Right = 5, Top = 48, Bottom = 80, CenterVertical = 16, CenterHorizontal = 1, Center = 17
    }

    public enum Keycode { Enter = 66 }

    public class KeyEvent : Java.Lang.Object
    {
        public Keycode KeyCode { get; private set; }
    }

    public enum LayerType { Software = 1, Hardware = 2 }
}

namespace Android.Text
{
    [Flags]
    public enum InputTypes { ClassText = 1, TextFlagNoSuggestions = 524288 }

    public class TextPaint : Paint
    {
        public TextPaint() { }
        public TextPaint(PaintFlags flags) : base(flags) { }
    }

    public class TextChangedEventArgs : EventArgs
    {
    }

    public abstract class Layout : Java.Lang.Object
    {
        public enum Alignment { AlignNormal = 0 }

        protected Layout(TextPaint paint, int width) { Paint = paint; Width = width; }
        public TextPaint Paint { get; private set; }
        public int Width { get; private set; }
        public abstract int LineCount { get; }
        public int Height { get { var m = Paint.GetFontMetricsInt(); return LineCount * (m.Descent - m.Ascent); } }
    }

    /// <summary>Breaks the text into lines at spaces by the stand-in Paint's widths.</summary>
    public class StaticLayout : Layout
    {
        readonly int _lines;

        /// <summary>
        /// Alignment, spacing and padding are ignored, and a word wider than the width keeps a line
        /// to itself, whereas Android also breaks inside such a word; for example, if each
        /// character measures 10 with a width of 50, "ab cd" gives 1 line, since 20 + 10 + 20 = 50,
        /// and "ab cde" gives 2.
        /// </summary>
        public StaticLayout(string source, TextPaint paint, int width, Layout.Alignment align, float spacingmult, float spacingadd, bool includepad)
            : base(paint, width)
        {
            int lines = 0;
            foreach (var para in (source ?? "").Split('\n'))
            {
                lines++;
                float x = 0, space = paint.MeasureText(" ");
                foreach (var word in para.Split(' '))
                {
                    float w = paint.MeasureText(word);
                    if (x > 0 && x + space + w > width)
                    {
                        lines++;
                        x = w;
                    }
                    else
                        x += (x > 0 ? space : 0) + w;
                }
            }
            _lines = lines;
        }

        public override int LineCount { get { return _lines; } }
    }
}

namespace Android.Text.Method
{
    public interface ITransformationMethod { }

    public class PasswordTransformationMethod : Java.Lang.Object, ITransformationMethod
    {
        public static PasswordTransformationMethod Instance { get; } = new PasswordTransformationMethod();
    }
}

namespace Android.Net
{
    public class Uri : Java.Lang.Object
    {
        readonly string _s;
        Uri(string s) { _s = s; }
        public static Uri Parse(string uriString) { return new Uri(uriString); }
        public static Uri FromFile(Java.IO.File file) { return new Uri("file://" + file.AbsolutePath); }
        public string Path { get { return _s.StartsWith("file://") ? _s.Substring(7) : new System.Uri(_s).AbsolutePath; } }
        public override string ToString() { return _s; }
    }

    public class NetworkInfo : Java.Lang.Object
    {
        public bool IsConnected { get { return true; } }
    }

    /// <summary>The stand-in machine is always on a network.</summary>
    public class ConnectivityManager : Java.Lang.Object
    {
        public NetworkInfo ActiveNetworkInfo { get; } = new NetworkInfo();
    }
}

namespace Android.Bluetooth
{
    public enum Bond { Bonded = 12 }

    /// <summary>No Bluetooth radio: DefaultAdapter is null, as on a device without Bluetooth.</summary>
    public sealed class BluetoothAdapter : Java.Lang.Object
    {
        public const string ActionDiscoveryFinished = "android.bluetooth.adapter.action.DISCOVERY_FINISHED";
        public const string ActionRequestEnable = "android.bluetooth.adapter.action.REQUEST_ENABLE";
        BluetoothAdapter() { }
        public static BluetoothAdapter DefaultAdapter { get { return null; } }
        public bool IsEnabled { get { return false; } }
    }

    public sealed class BluetoothDevice : Java.Lang.Object
    {
        public const string ActionFound = "android.bluetooth.device.action.FOUND";
        public const string ExtraDevice = "android.bluetooth.device.extra.DEVICE";
        BluetoothDevice() { }
        public string Name { get; private set; }
        public string Address { get; private set; }
        public Bond BondState { get; private set; }
    }

    public sealed class BluetoothSocket : Java.Lang.Object
    {
        BluetoothSocket() { }
        public void Close() { }
    }
}

namespace Android.Telephony
{
    public class SmsManager : Java.Lang.Object
    {
        public static SmsManager Default { get; } = new SmsManager();

        public void SendTextMessage(string destinationAddress, string scAddress, string text, Android.App.PendingIntent sentIntent, Android.App.PendingIntent deliveryIntent)
        {
            // Only records the message: nothing is sent and neither pending intent is ever fired.
            StandIn.Record("send SMS to " + destinationAddress + ": " + text);
        }
    }
}

namespace Android.App
{
    public class PendingIntent : Java.Lang.Object { }
}

namespace Android.Preferences
{
    public static class PreferenceManager
    {
        class Prefs : Java.Lang.Object, ISharedPreferences
        {
            public IDictionary<string, object> All { get; } = new Dictionary<string, object>();
        }

        static readonly Prefs _prefs = new Prefs();

        /// <summary>A fresh install: no preferences from an older version.</summary>
        public static ISharedPreferences GetDefaultSharedPreferences(Context context) { return _prefs; }
    }
}

namespace Android.Provider
{
    public static class Settings
    {
        public static class System
        {
            public const string AirplaneModeOn = "airplane_mode_on";
            /// <summary>
            /// Returns 0 for any name, so airplane mode reads as off, whereas Android throws for a
            /// setting that does not exist.
            /// </summary>
            public static int GetInt(ContentResolver cr, string name) { return 0; }
        }
    }
}
