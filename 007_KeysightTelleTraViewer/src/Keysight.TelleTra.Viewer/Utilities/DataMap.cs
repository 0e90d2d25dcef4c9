/*
 * Keeps two lookup tables built from a binding's data map, one from wire value to shown value and
 * one back. SetDataMap replaces both each time, taking either a dictionary or comma-separated
 * "wire:user" text, and the lookups return null for a null or unknown value.
 */
using System.Collections;
using System.Collections.Generic;
using Keysight.CommunicationsFabric.Protocol;

namespace Keysight.TelleTra.Viewer
{
    // Maps wire values to the values a view shows and back, from a binding's dataMap:
    // "wire1:user1,wire2:user2" or a map {wire: user}. Unmapped values give null.
    internal class DataMap
    {
        private readonly Dictionary<string, string> _wireToUser = new Dictionary<string, string>();
        private readonly Dictionary<string, string> _userToWire = new Dictionary<string, string>();

        public void SetDataMap(object raw)
        {
            _wireToUser.Clear();
            _userToWire.Clear();
            IDictionary map = raw as IDictionary;
            if (map != null)
            {
                foreach (DictionaryEntry e in map)
                    Add(CFConvert.ToString(e.Key), CFConvert.ToString(e.Value));
                return;
            }
            string s = CFConvert.ToString(raw) ?? "";
            foreach (string pair in s.Split(','))
            {
                int colon = pair.IndexOf(':');
                // Splits at the first colon only, so "1:On:x" maps "1" to "On:x"; a pair without a
                // colon or with an empty wire part is skipped.
                if (colon > 0) Add(pair.Substring(0, colon).Trim(), pair.Substring(colon + 1).Trim());
            }
        }

        private void Add(string wire, string user)
        {
            _wireToUser[wire] = user;
            // For the reverse direction the first wire wins: "0:Off,2:Off" gives UserToWire("Off")
            // = "0". For a repeated wire value, the last one wins.
            if (!_userToWire.ContainsKey(user)) _userToWire[user] = wire;
        }

        public string WireToUser(string wire)
        {
            string user;
            return wire != null && _wireToUser.TryGetValue(wire, out user) ? user : null;
        }

        public string UserToWire(string user)
        {
            string wire;
            return user != null && _userToWire.TryGetValue(user, out wire) ? wire : null;
        }
    }
}
