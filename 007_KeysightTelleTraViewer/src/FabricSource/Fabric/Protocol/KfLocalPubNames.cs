/*
 * Decides whether a topic is a local system topic: any name starting with "_System_" (ordinal,
 * case-sensitive) or one of four exact legacy names; null is false.
 */
using System.Collections.Generic;

namespace Keysight.TelleTra.Viewer {
	public class KfLocalPubNames {
		private static readonly ISet<string> LegacyLocalPubNames = new HashSet<string>() {
			"AddPlugin", "MAppShowBrowserURL", "NK_Button_", "MessageBox_Button_"
		};

		public static bool IsLocalSystemTopic(string topic) {
			if (topic == null) {
				return false;
			}
			if (topic.StartsWith("_System_", System.StringComparison.Ordinal)) {
				return true;
			}
			return (LegacyLocalPubNames.Contains(topic));
		}
	}
}
