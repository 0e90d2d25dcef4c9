/*
 * Holds, for one app path, the datum handlers registered under each remote name and the names
 * still waiting for a subscription. AddHandler marks a name pending only when its first handler
 * arrives. ClearSubscriptions marks every known name pending again so all of them can be
 * resubscribed.
 */
using System.Collections.Generic;
using Keysight.CommunicationsFabric.Protocol;
using Keysight.TelleTra.AppLibrary;

namespace Keysight.TelleTra.Viewer {
	class AppDatumHandlers {
		public string TopicName { get; set; }
		public Dictionary<string, HashSet<DatumHandler>> DatumHandlersByParmeterName { get; set; }
		public HashSet<string> RemoteNamesPendingSubscribe { get; set; }
		public string AppPath {
			set {
				_appPath = value;
			}
		}

		private string _appPath;

		public AppDatumHandlers(string appPath) {
			DatumHandlersByParmeterName = new Dictionary<string, HashSet<DatumHandler>>();
			RemoteNamesPendingSubscribe = new HashSet<string>();

			AppPath = appPath;
		}

		public bool AddHandler(string remoteName, DatumHandler datumHandler) {
			HashSet<DatumHandler> handlers;
			var isCreated = false;
			if (!DatumHandlersByParmeterName.TryGetValue(remoteName, out handlers)) {
				handlers = new HashSet<DatumHandler>();
				DatumHandlersByParmeterName[remoteName] = handlers;
				RemoteNamesPendingSubscribe.Add(remoteName);
				isCreated = true;
			}
			// Adding the same handler twice for a name has no effect, because the set ignores
			// duplicates.
			handlers.Add(datumHandler);
			return isCreated;
		}

		internal void ClearSubscriptions() {
			RemoteNamesPendingSubscribe.AddRange(DatumHandlersByParmeterName.Keys);
		}
	}
}
