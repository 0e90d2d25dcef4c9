/*
 * Turns Android Bluetooth discovery broadcasts into Device objects. The nested receiver passes
 * found-device intents to FireNewDevice and discovery-finished intents to ScanComplete.
 * FireNewDevice wraps matching devices as AndroidDevice and hands them to the base
 * OnDevicesDiscovered. Scan state and the completion action are shared under Lock.
 */
using System.Collections.Concurrent;
using Android.Bluetooth;
using Android.Content;

namespace Keysight.TelleTra.AppLibrary {
    //***************************************************************************
    public class AndroidDeviceDiscovery : DeviceDiscovery {
        /// <summary>
        /// The receiver drops every broadcast while this equals 1, which is its starting value.
        /// </summary>
        private int isClosedIL = 1;
        private object Lock = new object();
        private readonly ConcurrentDictionary<string, BluetoothDevice> _bluetoothDevices = new ConcurrentDictionary<string, BluetoothDevice>();
        private Android.App.Activity _mainActivity;
        private MyDiscoveryReceiver receiveBtEvents;

        private bool _scanInProgress;
        private System.Action _scanCompleteAction;

        internal AndroidDeviceDiscovery() {
            receiveBtEvents = new MyDiscoveryReceiver(this);
        }

        private void ScanComplete() {
            System.Action action;
            lock(Lock) {
                _scanInProgress = false;
                action = _scanCompleteAction;
                _scanCompleteAction = null;
            }
            // The action is read and cleared under the lock but run after it is released, so each
            // stored action runs at most once.
            if (action != null) { action(); }
        }

        //*******************************************************************************************
        // Called by the radio scan with Bluetooth devices while scanning.
        internal void FireNewDevice(BluetoothDevice btDev) {
            if (btDev == null) { return; }
            // A device reported with no name gets one more read after a 100 ms pause; if the name
            // is still null the device is dropped below.
            if (btDev.Name == null) { System.Threading.Thread.Sleep(100);  }
            string name = btDev.Name;
            if (name == null) { return; }
            // Only devices whose name contains one of these two fixed substrings are reported; all
            // others are ignored.
            if (name.Contains("Agilent") || name.Contains("Keysight")) {
                Device device;
                if (AllDevices.TryGetValue(btDev.Address, out device)) {
                    var androidDevice = device as AndroidDevice;
                    if (androidDevice != null) {
                        // The same Android device already known at this address is not reported
                        // again. A different device at that address has its old wrapper closed
                        // before the new wrapper replaces it.
                        if (btDev.Equals(androidDevice.AnroidDev)) { return; }
                        device.Close();
                    }
                }
                System.Console.WriteLine("Device = " + name);
                OnDevicesDiscovered(new AndroidDevice(btDev));
            }
        }

        public Android.App.Activity MainActivity {
            set { _mainActivity = value; }
        }
        //***************************************************************************
        private class MyDiscoveryReceiver : BroadcastReceiver {
            private AndroidDeviceDiscovery parent;
            public MyDiscoveryReceiver(AndroidDeviceDiscovery from) { parent = from; }
            public override void OnReceive(Context context, Intent intent) {
                if (parent.isClosedIL == 1) { return; }
                if (intent == null) { return; }
                string act = intent.Action;
                if (act == null) { return; }
                if (act == BluetoothDevice.ActionFound) {
                    // Get the BluetoothDevice object from the Intent
                    BluetoothDevice device = (BluetoothDevice)intent.GetParcelableExtra(BluetoothDevice.ExtraDevice);
                    parent.FireNewDevice(device);
                } else
                if (act == BluetoothAdapter.ActionDiscoveryFinished) {
                    parent.ScanComplete();
                }
            }
        }
    }
}
