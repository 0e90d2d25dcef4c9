/*
 * Event arguments carrying the changed system attributes as an ArgMap held by reference.
 */
using System;
using Keysight.CommunicationsFabric.Protocol;

namespace Keysight.TelleTra.Viewer {
	internal class SystemAttributesChangedEventArgs : EventArgs {
		public readonly ArgMap Attributes;

		public SystemAttributesChangedEventArgs(ArgMap Attributes) {
			this.Attributes = Attributes;
		}
	}
}
