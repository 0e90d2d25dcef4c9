/*
 * Event arguments carrying a status ArgMap, kept by reference in a readonly field.
 */
using System;
using Keysight.CommunicationsFabric.Protocol;

namespace Keysight.TelleTra.Viewer {
	internal class KfMAppStatusChangedEventArgs : EventArgs {
		public readonly ArgMap status;

		public KfMAppStatusChangedEventArgs(ArgMap status) {
			this.status = status;
		}
	}
}
