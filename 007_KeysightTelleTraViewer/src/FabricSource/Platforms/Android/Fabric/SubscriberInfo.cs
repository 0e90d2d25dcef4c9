/*
 * Indexes groups of app datum handlers two ways, by app path and by topic, with both maps sharing
 * the same AppDatumHandlers instance. AddSubscriber and AddTopic create an app's group on first
 * use. AddTopic maps a topic only once and reports whether it was new. Only Clear takes Lock in
 * this class.
 */
using System.Collections.Generic;
using Keysight.CommunicationsFabric.Protocol;

namespace Keysight.TelleTra.Viewer {
	class SubscriberInfo {
		public Dictionary<string, AppDatumHandlers> AppSubscriptionsByAppPath { get; set; }
		public Dictionary<string, AppDatumHandlers> AppSubscriptionsByTopic { get; set; }
		public object Lock { get; private set; }

		public SubscriberInfo() {
			Lock = new object();
			AppSubscriptionsByAppPath = new Dictionary<string, AppDatumHandlers>();
			AppSubscriptionsByTopic = new Dictionary<string, AppDatumHandlers>();
		}

		public bool AddSubscriber(string appName, string remoteName, DatumHandler datumHandler) {
			AppDatumHandlers appHandlers;
			if (!AppSubscriptionsByAppPath.TryGetValue(appName, out appHandlers)) {
				appHandlers = new AppDatumHandlers(appName);
				AppSubscriptionsByAppPath[appName] = appHandlers;
			}
			return appHandlers.AddHandler(remoteName, datumHandler);
		}

		public bool AddTopic(string appName, string topic) {
			AppDatumHandlers appHandlers;
			bool isCreated = false;
			if (!AppSubscriptionsByAppPath.TryGetValue(appName, out appHandlers)) {
				appHandlers = new AppDatumHandlers(appName);
				AppSubscriptionsByAppPath[appName] = appHandlers;
			}
			// A topic that is already mapped keeps its first owner, but this app's TopicName is
			// still overwritten below.
			if (!AppSubscriptionsByTopic.ContainsKey(topic)) {
				AppSubscriptionsByTopic[topic] = appHandlers;
				isCreated = true;
			}
			appHandlers.TopicName = topic;
			return isCreated;
		}

		public void Clear() {
			lock (Lock) {
				AppSubscriptionsByAppPath.Clear();
				AppSubscriptionsByTopic.Clear();
			}
		}
	}
}
