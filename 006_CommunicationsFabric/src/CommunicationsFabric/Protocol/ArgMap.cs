/*
 * String-keyed dictionary in which '|' in a key walks nested maps, so Get("a|b") reads b inside a.
 * GetByPath and SetByPath carry all path handling; the indexer, Get, Put, Contains and Remove go
 * through them, while Add and the IDictionary setter write literal top-level keys. Typed getters
 * read through GetValue, which unwraps {"value": x} entries, and convert with ConvertValue, which
 * returns the default instead of throwing. DeepAdd, DeepClone and ValueEquals recurse through
 * nested ArgMaps and ArgLists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace Keysight.CommunicationsFabric.Protocol
{
	/// <summary>
	/// The weakly typed map that every fabric message, setting and parameter is made of.
	/// Keys may be paths ("a|b|c"): the path walks nested ArgMaps.
	/// A missing key or path reads as null (or the given default).
	/// </summary>
	public class ArgMap : IDictionary<string, object>, IDictionary
	{
		public const char PathSeparator = '|';
		private readonly Dictionary<string, object> _map;

		public ArgMap() { _map = new Dictionary<string, object>(); }

		/// <summary>
		/// Keys are turned into strings by Add; this copies only the top level, so nested maps and
		/// lists are shared with the source.
		/// </summary>
		public ArgMap(IDictionary source) : this() { Add(source); }

		public ArgMap(ArgMap source) : this() { Add(source); }

		public ArgMap(IDictionary<string, object> source) : this()
		{
			if (source != null) {
				foreach (var kv in source) { _map[kv.Key] = kv.Value; }
			}
		}

		/// <summary>A new empty map (a fresh one each time, so that nobody shares it).</summary>
		public static ArgMap Empty { get { return new ArgMap(); } }

		#region paths
		/// <summary>
		/// A literal key is tried first, so a stored key that contains '|' wins over walking.
		/// Otherwise each part is looked up in turn: "a|b" on {a:{b:5}} gives 5, and a missing part
		/// or a non-dictionary on the way gives null.
		/// </summary>
		public static object GetByPath(string path, IDictionary map)
		{
			if (path == null || map == null) { return null; }
			ArgMap am = map as ArgMap;
			if (am != null && am._map.TryGetValue(path, out object direct)) { return direct; }
			if (am == null && map.Contains(path)) { return map[path]; }
			if (path.IndexOf(PathSeparator) < 0) { return null; }
			object cur = map;
			foreach (string part in path.Split(PathSeparator)) {
				cur = Child(cur, part);
				if (cur == null) { return null; }
			}
			return cur;
		}

		/// <summary>
		/// Reads one level of a walk; a container that is not a dictionary yields null.
		/// </summary>
		private static object Child(object container, string key)
		{
			ArgMap am = container as ArgMap;
			if (am != null) { return am._map.TryGetValue(key, out object v) ? v : null; }
			IDictionary d = container as IDictionary;
			return (d != null && d.Contains(key)) ? d[key] : null;
		}

		/// <summary>Sets a value at a path, creating the ArgMaps on the way.</summary>
		public static void SetByPath(string path, IDictionary map, object value)
		{
			if (path == null) { throw new ArgumentNullException("path"); }
			ArgMap am = map as ArgMap;
			// A key without '|', or one already stored literally, is written directly; map[path]
			// on an ArgMap goes to the literal IDictionary setter, so this does not recurse.
			if (path.IndexOf(PathSeparator) < 0 || (am != null && am._map.ContainsKey(path))) {
				map[path] = value;
				return;
			}
			string[] parts = path.Split(PathSeparator);
			IDictionary cur = map;
			for (int i = 0; i < parts.Length - 1; i++) {
				object next = cur.Contains(parts[i]) ? cur[parts[i]] : null;
				IDictionary nd = next as IDictionary;
				// A missing or non-dictionary step is replaced by a new ArgMap, overwriting any
				// scalar there: setting "a|b|c" to 1 on an empty map gives {a:{b:{c:1}}}.
				if (nd == null) {
					nd = new ArgMap();
					cur[parts[i]] = nd;
				}
				cur = nd;
			}
			cur[parts[parts.Length - 1]] = value;
		}

		/// <summary>All leaf paths of a map ("a|b" for a nested value).</summary>
		public static IList<string> DeepKeys(ArgMap map)
		{
			List<string> result = new List<string>();
			if (map != null) { AddDeepKeys(map, null, result); }
			return result;
		}

		/// <summary>
		/// Only ArgMap children are walked; an empty ArgMap and any other dictionary count as
		/// leaves, so {a:{}} lists "a".
		/// </summary>
		private static void AddDeepKeys(ArgMap map, string prefix, List<string> result)
		{
			foreach (var kv in map._map) {
				string path = prefix == null ? kv.Key : prefix + PathSeparator + kv.Key;
				ArgMap child = kv.Value as ArgMap;
				if (child != null && child.Count > 0) {
					AddDeepKeys(child, path, result);
				} else {
					result.Add(path);
				}
			}
		}
		#endregion

		#region access
		public object this[string key]
		{
			get { return GetByPath(key, this); }
			// The setter is path-aware through SetByPath, unlike Add, which stores the key
			// literally.
			set { SetByPath(key, this, value); }
		}

		/// <summary>
		/// Returns this so that calls can be chained.
		/// </summary>
		public ArgMap Put(string key, object value)
		{
			SetByPath(key, this, value);
			return this;
		}

		public object Get(string key) { return GetByPath(key, this); }

		public object Get(string key, object defaultValue) { return GetByPath(key, this) ?? defaultValue; }

		public object GetValue(string key) { return GetValue(key, null); }

		/// <summary>Like Get, but an entry that is a map holding "value" (a parameter's wire form) reads as that inner value.
		/// The typed getters read through this; Get, the indexer and GetArgMap give the map itself.</summary>
		public object GetValue(string key, object defaultValue)
		{
			object v = GetByPath(key, this);
			IDictionary d = v as IDictionary;
			// Only the top-level entry is unwrapped: {freq:{value:5,unit:"Hz"}} makes
			// GetInt("freq") return 5.
			if (d != null && d.Contains("value")) { v = d["value"]; }
			return v ?? defaultValue;
		}

		/// <summary>A null key, a missing key and a key holding null all count as absent.</summary>
		public bool Contains(string key) { return GetByPath(key, this) != null; }

		public bool ContainsKey(string key) { return Contains(key); }

		public bool TryGetValue(string key, out object value)
		{
			value = GetByPath(key, this);
			return value != null;
		}

		public bool Remove(string key)
		{
			if (key == null) { return false; }
			// A literal key is removed first; otherwise the text after the last '|' is removed
			// from the map the rest of the path points to.
			if (_map.Remove(key)) { return true; }
			int idx = key.LastIndexOf(PathSeparator);
			if (idx < 0) { return false; }
			IDictionary parent = GetByPath(key.Substring(0, idx), this) as IDictionary;
			string last = key.Substring(idx + 1);
			if (parent == null || !parent.Contains(last)) { return false; }
			parent.Remove(last);
			return true;
		}

		/// <summary>
		/// Writes the literal key and replaces any existing entry, with no path handling.
		/// </summary>
		public void Add(string key, object value) { _map[key] = value; }

		/// <summary>Copies every entry of another map into this one (top level).</summary>
		public void Add(IDictionary source)
		{
			if (source == null) { return; }
			foreach (DictionaryEntry e in source) { _map[Convert.ToString(e.Key, CultureInfo.InvariantCulture)] = e.Value; }
		}

		public string GetString(string key) { return GetString(key, null); }
		public string GetString(string key, string defaultValue)
		{
			object v = GetValue(key);
			if (v == null) { return defaultValue; }
			// Non-strings use invariant formatting, so 1.5 becomes "1.5" in every culture.
			return v as string ?? Convert.ToString(v, CultureInfo.InvariantCulture);
		}

		public ArgMap GetArgMap(string key) { return GetArgMap(key, null); }
		public ArgMap GetArgMap(string key, ArgMap defaultValue)
		{
			// The raw entry is read, not GetValue, so a {value:...} map comes back whole; a
			// dictionary that is not an ArgMap is copied at its top level.
			object v = GetByPath(key, this);
			ArgMap am = v as ArgMap;
			if (am != null) { return am; }
			IDictionary d = v as IDictionary;
			if (d != null) { return new ArgMap(d); }
			return defaultValue;
		}

		public ArgList GetArgList(string key) { return GetArgList(key, null); }
		public ArgList GetArgList(string key, ArgList defaultValue)
		{
			object v = GetByPath(key, this);
			ArgList al = v as ArgList;
			if (al != null) { return al; }
			IEnumerable e = v as IEnumerable;
			// Strings and dictionaries are enumerable but are not treated as lists.
			if (e != null && !(v is string) && !(v is IDictionary)) { return new ArgList(e); }
			return defaultValue;
		}

		public IList<T> GetList<T>(string key) { return GetList<T>(key, null); }
		public IList<T> GetList<T>(string key, IList<T> defaultValue)
		{
			object v = GetByPath(key, this);
			IList<T> typed = v as IList<T>;
			// A matching IList<T> is returned as the same instance; anything else is copied
			// element by element through ConvertTo.
			if (typed != null) { return typed; }
			IEnumerable e = v as IEnumerable;
			if (e == null || v is string || v is IDictionary) { return defaultValue; }
			List<T> result = new List<T>();
			foreach (object o in e) { result.Add(ConvertTo<T>(o)); }
			return result;
		}

		public bool GetBool(string key) { return GetBool(key, false); }
		public bool GetBool(string key, bool defaultValue) { return ConvertValue(GetValue(key), defaultValue); }
		public int GetInt(string key) { return GetInt(key, 0); }
		public int GetInt(string key, int defaultValue) { return ConvertValue(GetValue(key), defaultValue); }
		public long GetLong(string key) { return GetLong(key, 0L); }
		public long GetLong(string key, long defaultValue) { return ConvertValue(GetValue(key), defaultValue); }
		public float GetFloat32(string key) { return GetFloat32(key, 0f); }
		public float GetFloat32(string key, float defaultValue) { return ConvertValue(GetValue(key), defaultValue); }
		public double GetFloat64(string key) { return GetFloat64(key, 0.0); }
		public double GetFloat64(string key, double defaultValue) { return ConvertValue(GetValue(key), defaultValue); }

		internal static T ConvertTo<T>(object o)
		{
			// An existing T is returned without conversion; dictionaries become ArgMaps when T is
			// ArgMap.
			if (o == null || o is T) { return (T)o; }
			if (typeof(T) == typeof(ArgMap) && o is IDictionary) { return (T)(object)new ArgMap((IDictionary)o); }
			return ConvertValue(o, default(T));
		}

		internal static T ConvertValue<T>(object v, T defaultValue)
		{
			if (v == null) { return defaultValue; }
			if (v is T) { return (T)v; }
			try {
				Type t = typeof(T);
				string s = v as string;
				if (s != null) {
					s = s.Trim();
					if (t == typeof(bool)) {
						if (bool.TryParse(s, out bool b)) { return (T)(object)b; }
						// "true" and "false" parse directly; numeric text counts as true unless
						// zero, so "1" is true and "yes" gives the default.
						if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out double bd)) { return (T)(object)(bd != 0); }
						return defaultValue;
					}
					if (t == typeof(int) || t == typeof(long)) {
						if (long.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out long l)) { return (T)Convert.ChangeType(l, t, CultureInfo.InvariantCulture); }
						// Text that is not a whole number is parsed as a double and converted, so
						// "2.7" gives 3; text that does not parse throws and is caught below,
						// giving the default.
						double d = double.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture);
						return (T)Convert.ChangeType(d, t, CultureInfo.InvariantCulture);
					}
				}
				// Enums go through Int64, so 2 and "2" both work, while a name such as "Red" fails
				// and gives the default.
				if (t.IsEnum) { return (T)Enum.ToObject(t, Convert.ToInt64(v, CultureInfo.InvariantCulture)); }
				return (T)Convert.ChangeType(v, t, CultureInfo.InvariantCulture);
			} catch (Exception) {
				return defaultValue;
			}
		}
		#endregion

		#region deep operations
		/// <summary>Merges another map into this one: nested maps merge, other values replace.</summary>
		public ArgMap DeepAdd(IDictionary source)
		{
			// Merging a map into itself changes nothing.
			if (source == null || ReferenceEquals(source, this)) { return this; }
			foreach (DictionaryEntry e in source) {
				string key = Convert.ToString(e.Key, CultureInfo.InvariantCulture);
				IDictionary srcChild = e.Value as IDictionary;
				ArgMap dstChild = _map.TryGetValue(key, out object cur) ? cur as ArgMap : null;
				// Nested maps merge key by key; a source map whose target is not an ArgMap
				// replaces it with a fresh copy, and other values are cloned through CloneValue.
				if (srcChild != null && dstChild != null) {
					dstChild.DeepAdd(srcChild);
				} else if (srcChild != null) {
					_map[key] = new ArgMap().DeepAdd(srcChild);
				} else {
					_map[key] = CloneValue(e.Value);
				}
			}
			return this;
		}

		public ArgMap DeepClone()
		{
			ArgMap result = new ArgMap();
			foreach (var kv in _map) { result._map[kv.Key] = CloneValue(kv.Value); }
			return result;
		}

		/// <summary>
		/// ArgMaps and ArgLists are copied in depth, arrays only one level deep; every other value
		/// is shared.
		/// </summary>
		internal static object CloneValue(object v)
		{
			ArgMap am = v as ArgMap;
			if (am != null) { return am.DeepClone(); }
			ArgList al = v as ArgList;
			if (al != null) { return al.DeepClone(); }
			Array arr = v as Array;
			if (arr != null) { return arr.Clone(); }
			return v;
		}

		public bool DeepEquals(ArgMap other)
		{
			return ValueEquals(this, other);
		}

		internal static bool ValueEquals(object a, object b)
		{
			if (ReferenceEquals(a, b)) { return true; }
			if (a == null || b == null) { return false; }
			IDictionary da = a as IDictionary, db = b as IDictionary;
			// Dictionaries match when they have the same count and each key holds an equal value;
			// lists compare element by element.
			if (da != null || db != null) {
				if (da == null || db == null || da.Count != db.Count) { return false; }
				foreach (DictionaryEntry e in da) {
					if (!db.Contains(e.Key) || !ValueEquals(e.Value, db[e.Key])) { return false; }
				}
				return true;
			}
			IList la = a as IList, lb = b as IList;
			if ((la != null || lb != null) && !(a is string)) {
				if (la == null || lb == null || la.Count != lb.Count) { return false; }
				for (int i = 0; i < la.Count; i++) {
					if (!ValueEquals(la[i], lb[i])) { return false; }
				}
				return true;
			}
			if (a.Equals(b)) { return true; }
			// Non-string convertibles compare as doubles, so 1 and 1.0 are equal, while "1" and 1
			// are not.
			if (a is IConvertible && b is IConvertible && !(a is string) && !(b is string)) {
				try {
					return Convert.ToDouble(a, CultureInfo.InvariantCulture) == Convert.ToDouble(b, CultureInfo.InvariantCulture);
				} catch (Exception) {
					return false;
				}
			}
			return false;
		}
		#endregion

		#region collection plumbing
		public int Count { get { return _map.Count; } }
		public ICollection<string> Keys { get { return _map.Keys; } }
		public ICollection<object> Values { get { return _map.Values; } }
		public void Clear() { _map.Clear(); }
		public bool IsReadOnly { get { return false; } }

		public IEnumerator<KeyValuePair<string, object>> GetEnumerator() { return _map.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return _map.GetEnumerator(); }

		void ICollection<KeyValuePair<string, object>>.Add(KeyValuePair<string, object> item) { _map[item.Key] = item.Value; }
		bool ICollection<KeyValuePair<string, object>>.Contains(KeyValuePair<string, object> item) { return ((ICollection<KeyValuePair<string, object>>)_map).Contains(item); }
		void ICollection<KeyValuePair<string, object>>.CopyTo(KeyValuePair<string, object>[] array, int index) { ((ICollection<KeyValuePair<string, object>>)_map).CopyTo(array, index); }
		bool ICollection<KeyValuePair<string, object>>.Remove(KeyValuePair<string, object> item) { return ((ICollection<KeyValuePair<string, object>>)_map).Remove(item); }

		object IDictionary.this[object key]
		{
			// The getter reads paths like the string indexer, but the setter stores the key
			// literally, which keeps SetByPath from recursing.
			get { return this[Convert.ToString(key, CultureInfo.InvariantCulture)]; }
			set { _map[Convert.ToString(key, CultureInfo.InvariantCulture)] = value; }
		}
		ICollection IDictionary.Keys { get { return _map.Keys; } }
		ICollection IDictionary.Values { get { return _map.Values; } }
		bool IDictionary.IsFixedSize { get { return false; } }
		/// <summary>
		/// Unlike Contains(string), this tests only literal top-level keys and counts a stored null
		/// as present.
		/// </summary>
		bool IDictionary.Contains(object key) { return key != null && _map.ContainsKey(Convert.ToString(key, CultureInfo.InvariantCulture)); }
		void IDictionary.Add(object key, object value) { _map[Convert.ToString(key, CultureInfo.InvariantCulture)] = value; }
		void IDictionary.Remove(object key) { _map.Remove(Convert.ToString(key, CultureInfo.InvariantCulture)); }
		IDictionaryEnumerator IDictionary.GetEnumerator() { return ((IDictionary)_map).GetEnumerator(); }
		bool ICollection.IsSynchronized { get { return false; } }
		object ICollection.SyncRoot { get { return ((ICollection)_map).SyncRoot; } }
		void ICollection.CopyTo(Array array, int index) { ((ICollection)_map).CopyTo(array, index); }
		#endregion

		public override string ToString()
		{
			return Json.Encode(this, null);
		}
	}

	/// <summary>The list counterpart of <see cref="ArgMap"/>.</summary>
	public class ArgList : List<object>
	{
		/// <summary>
		/// List of weakly typed values that reads with the same defaults and conversions as ArgMap.
		/// </summary>
		public ArgList() { }

		public ArgList(IEnumerable items)
		{
			if (items != null) {
				foreach (object o in items) { Add(o); }
			}
		}

		public ArgMap GetArgMap(int index) { return GetArgMap(index, null); }
		public ArgMap GetArgMap(int index, ArgMap defaultValue)
		{
			// An index out of range reads as missing and gives the default; a dictionary that is
			// not an ArgMap is copied at its top level.
			object v = (index >= 0 && index < Count) ? this[index] : null;
			ArgMap am = v as ArgMap;
			if (am != null) { return am; }
			IDictionary d = v as IDictionary;
			return d != null ? new ArgMap(d) : defaultValue;
		}

		/// <summary>
		/// An out-of-range index or a value that cannot be converted gives 0.
		/// </summary>
		public float GetFloat32(int index) { return ArgMap.ConvertValue(index >= 0 && index < Count ? this[index] : null, 0f); }

		public ArgList DeepClone()
		{
			ArgList result = new ArgList();
			// Each element is cloned through CloneValue, so nested maps and lists are copied in
			// depth.
			foreach (object o in this) { result.Add(ArgMap.CloneValue(o)); }
			return result;
		}

		public override string ToString()
		{
			return Json.Encode(this, null);
		}
	}
}
