/*
 * Wraps an Android Bluetooth device as a Device; name, address and bond state are read directly
 * from the wrapped BluetoothDevice. Close takes _ioLock while it marks the device closed, detaches
 * and stops the read thread, closes the socket and posts a null to the read queue. It then waits
 * outside the lock for the thread and reports the Closed status last.
 */
using Android.Bluetooth;
using Android.OS;
using Java.IO;
using Android.Util;
using System.Text;
using Keysight.CommunicationsFabric.Protocol;
using System.Collections.Concurrent;

namespace Keysight.TelleTra.AppLibrary {
    //***************************************************************************
    class AndroidDevice : Device {
        private Logger log = LogManager.GetLogger("AndroidDevice");
        private readonly Java.Util.UUID MY_UUID = Java.Util.UUID.FromString("00001101-0000-1000-8000-00805f9b34fb");
        private  object _ioLock = new object();
        private object _writeLock = new object();
        private BluetoothSocket _socket;
        private BlockingCollection<string> _readQueue = new BlockingCollection<string>();
        private bool _isClosed;
        private StringBuilder _rawBuffer = new StringBuilder();

        internal BluetoothDevice AnroidDev { get; private set; }
        private WorkerThread ReadThread { get; set; }

        public AndroidDevice(BluetoothDevice dev) {
            AnroidDev = dev;
        }
        public override string Name {
            get {
                return AnroidDev.Name;
            }
        }
        public override string Address {
            get {
                return AnroidDev.Address;
            }
        }
        public override bool IsBonded {
            get {
                return AnroidDev.BondState == Bond.Bonded;
            }
        }
        public override void Close() {
            OS.Instance.TimeLog.Stamp("BT Close {0}", Address);
            WorkerThread rt;
            lock (_ioLock) {
                _isClosed = true;
                rt = ReadThread;
                ReadThread = null;
                if (rt != null) { rt.RequestStop(); }
                if (_socket != null) {
                    _socket.Close();
                    _socket = null;
                }
                _readQueue.Add(null);   // Wake any threads waiting to read.
            }
            // The wait happens after _ioLock is released and is capped at 5000 ms, so Close
            // returns even if the read thread does not stop in time.
            if (rt != null) { rt.WaitForStop(5000); }
            // The base setter only raises a change event if the status was not already Closed.
            ConnectionStatus = ConnectionStatus.Closed;
        }
    }
}
