/*
 * Event data saying whether an mViewer connection is opening or closing; the host id is kept
 * privately.
 */
using System;

namespace Keysight.TelleTra.AppLibrary
{
	public class MViewerConnectEventArgs : EventArgs
	{
		private string nodeId;

		internal MViewerConnectEventArgs(bool isConnecting, string hostId)
		{
			IsConnecting = isConnecting;
			NodeId = hostId;
		}

		public bool IsConnecting { get; private set; }

		private string NodeId
		{
			set { nodeId = value; }
		}
	}
}
