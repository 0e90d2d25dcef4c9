// Stand-in for the viewer's optional barcode scanner module (the camera cannot be had here). The viewer's platform finds it
// by name among the loaded assemblies. A scan is handed over to the camera (recorded) and stays open until the host
// (stubs/AndroidHost, `scan <text>`) gives the text that the camera reads.
using System;

namespace Keysight.TelleTra.Viewer.KfAndroid
{
    public class KfAndroidBarcode
    {
        static readonly object _lock = new object();
        static Action<string> _onComplete;

        public void Initialize(Android.App.Application application)
        {
        }

        public void ScanBarcode(Action<string> onComplete, Action<string> onError)
        {
            lock (_lock)
                _onComplete = onComplete;
            Android.StandIn.Record("barcode scan (camera)");
        }

        /// <summary>The camera reads the text: the open scan completes with it. False when no scan is open.</summary>
        public static bool Read(string text)
        {
            Action<string> onComplete;
            lock (_lock)
            {
                onComplete = _onComplete;
                _onComplete = null;
            }
            if (onComplete == null)
                return false;
            onComplete(text);
            return true;
        }
    }
}
