/*
 * Supplies the Android forms of the OS services: device discovery, storage folders, old preference
 * settings, SQLite connections, SMS, enabling Bluetooth and image decoding. MainActivity must be
 * set before ReadOldSettings or EnableBluetooth can run, and setting it also passes the activity
 * to the discovery object. EnableBluetooth asks the user through the activity's StartIntent and
 * reports the result through a callback.
 */
using System;
using System.Collections.Concurrent;
using System.Data.Common;

using Android.Bluetooth;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Preferences;

using Java.Util;
using Keysight.CommunicationsFabric.Protocol;
using Mono.Data.Sqlite;
using Android.Telephony;



namespace Keysight.TelleTra.AppLibrary {
    //***************************************************************************
    public class AndroidOS : OS {
        public const int EnableBluetoothRequest = 6;
        private AndroidActivity _activity;

        //***************************************************************************
        // Initializes a new instance of the <see cref="AndroidOS"/> class.
        public AndroidOS() {
            DeviceDiscovery = new AndroidDeviceDiscovery();
            ApplicationDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            UserDirectory = Android.OS.Environment.ExternalStorageDirectory.Path;
        }

        public AndroidActivity MainActivity {
            get { return _activity; }
            set {
                _activity = value;
                ((AndroidDeviceDiscovery)DeviceDiscovery).MainActivity = value;
            }
        }

        //***************************************************************************
        internal override ArgMap ReadOldSettings() {
            var allKeys = PreferenceManager.GetDefaultSharedPreferences(_activity).All;
            ArgMap outp = new ArgMap();
            // Entries with a null key or value are skipped, and every other value is stored as its
            // ToString text, so numbers and booleans come back as strings.
            foreach (var ii in allKeys) { if (ii.Key != null && ii.Value != null) { outp[ii.Key] = ii.Value.ToString(); } }
            return outp;
        }

        //***************************************************************************
        // Gets the name of the OS platform ("ios", "android", "wm", etc.).
        public override string PlatformName { get { return "android"; } }

        //***************************************************************************
        public override DbConnection CreateSqliteConnection(string dbpath) {
            return new SqliteConnection(dbpath);
        }

        //***************************************************************************
        public override void SendSms(string destination, string source, string message) {
            // With null sent and delivery intents, the caller gets no report of whether the
            // message went out.
            SmsManager.Default.SendTextMessage(destination, source, message, null, null);
        }

        //***************************************************************************
        public override void EnableBluetooth(Action<bool> onEnableComplete) {
            BluetoothAdapter ba = BluetoothAdapter.DefaultAdapter;
            // With no adapter the callback gets false at once, and with an enabled adapter it gets
            // true at once; only otherwise is the user asked. A null callback is allowed on every
            // path.
            if (ba == null) {
                if (onEnableComplete != null) { onEnableComplete(false); }
                return;
            }
            if (ba.IsEnabled) {
                if (onEnableComplete != null) { onEnableComplete(true); }
                return;
            }
            Intent enableBtIntent = new Intent(BluetoothAdapter.ActionRequestEnable);
            MainActivity.StartIntent(enableBtIntent, (result, intent1) => {
                // The result code is ignored; the callback reports whether the adapter is enabled
                // when the result arrives.
                if (onEnableComplete != null) { onEnableComplete(ba.IsEnabled); }
            });
        }

        //***************************************************************************
        // Creates an IBitmap object from an array of PNG or JPEG image bytes.
        public override IBitmap BitmapFromBytes(byte[] data) {
            return new AndroidBitmap(data);
        }
    }

    //***************************************************************************
    public class AndroidBitmap : IBitmap {
        Bitmap _image;

        Bitmap Image {
            set { _image = value; }
        }

        public AndroidBitmap(byte[] data) {
            OS.Instance.TimeLog.Stamp("Android Bitmap Begin");
            using (var memoryStream = new System.IO.MemoryStream(data)) {
                // The decoded Bitmap is kept in the field for the life of this object, while the
                // memory stream is disposed.
                Image = BitmapFactory.DecodeStream(memoryStream);
            }
            OS.Instance.TimeLog.Stamp("Android Bitmap Begin");
        }
    }
}
