using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using Keysight.CommunicationsFabric.Protocol;
#if IOS
using MonoTouch.Foundation;
#endif

namespace Keysight.TelleTra.AppLibrary
{
	//***************************************************************************
	//*******************************************************************************************
	public abstract class DeviceDiscovery
	{
        ConcurrentDictionary<string, Device> _AllDevices = new ConcurrentDictionary<string, Device>();
        protected IDictionary<string, Device> AllDevices { 
            get { return _AllDevices; } }

		//*******************************************************************************************
		public class DiscoveredDevicesEventArgs : EventArgs
		{
            public ArgMap NewDevice { get; private set; }
            public DiscoveredDevicesEventArgs(Device device) {
                NewDevice = new ArgMap();
                NewDevice["name"] = device.Name;
                NewDevice["address"] = device.Address;
                NewDevice["device"] = device;
                NewDevice["bonded"] = device.IsBonded;
            }
		}
		
		//***************************************************************************

        internal class Dummy : DeviceDiscovery
        {
        }

        EventHandler<DiscoveredDevicesEventArgs> DevicesDiscovered;

		//***************************************************************************
		virtual protected void OnDevicesDiscovered (Device device) {
            Device prev;
            if (AllDevices.TryGetValue(device.Address, out prev)) {
                if (prev == device) { return; }
                prev.Close();
            }
            AllDevices[device.Address] = device;
            KfHelpers.SafeInvoke(DevicesDiscovered, this, new DiscoveredDevicesEventArgs(device));
		}
    }
}
