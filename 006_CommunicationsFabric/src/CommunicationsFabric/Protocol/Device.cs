/*
 * Base class for a connectable device. Subclasses supply name, address, bond state and Close,
 * while this class holds the timeout and the connection status. Setting ConnectionStatus to a new
 * value queues the ConnectionStatusChanged event on one static TaskWorker shared by all devices,
 * and that event always reports NoError.
 */
using System;
using Keysight.CommunicationsFabric.Protocol;

namespace Keysight.TelleTra.AppLibrary {
    //*******************************************************************************************
    //*******************************************************************************************
    abstract public class Device {
        private bool _isBonded;
        private int _timeoutMilliseconds;

        protected Device() {
            // Every device starts with a 700 ms timeout, which can be changed only through the
            // write-only property.
            TimeoutMilliseconds = 700;
        }

        private ConnectionStatus _connectionStatus = ConnectionStatus.Closed;
        private static readonly TaskWorker _worker = new TaskWorker("DeviceStatus");

        //*******************************************************************************************
        /// <summary>
        /// Gets the friendly name of the device.
        /// </summary>
        abstract public string Name { get; }

        //*******************************************************************************************
        /// <summary>
        /// Gets the address of the device.
        /// </summary>
        abstract public string Address { get; }

        //*******************************************************************************************
        /// <summary>
        /// Gets a value indicating whether this <see cref="Device"/> is bonded.
        /// </summary>
        virtual public bool IsBonded { get { return _isBonded; } }

        //*******************************************************************************************
        public int TimeoutMilliseconds { set { _timeoutMilliseconds = value; } }

        //*******************************************************************************************
        public ConnectionStatus ConnectionStatus {
            set {
                // Setting the current status again does nothing, so listeners see only real
                // changes. Because the status starts as Closed, closing a device that was never
                // opened raises no event.
                if (_connectionStatus == value) { return; }
                _connectionStatus = value;
                OnConnectionStatusChanged(value);
            }
        }

        private EventHandler<ConnectionStatusEventArgs> ConnectionStatusChanged;
        protected virtual void OnConnectionStatusChanged(ConnectionStatus status) {
            _worker.AddWork(() => {
                // The status is captured at the time of the change, so a queued event reports that
                // value even if the status changes again before it runs.
                KfHelpers.SafeInvoke(ConnectionStatusChanged, this, new ConnectionStatusEventArgs(status, DisconnectError.NoError, null));
            });
        }

        //*******************************************************************************************
        public abstract void Close();
    }
}
