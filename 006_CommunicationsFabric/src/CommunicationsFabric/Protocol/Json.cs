/*
 * Converts between JSON text, XML or a compact binary form and trees of ArgMap and ArgList. Json
 * decodes through JsonDocument into maps, lists, strings, long or double, bool and null, and
 * encodes any object graph by testing its type in a fixed order. ArgMapXml turns an XML element
 * tree into nested maps with name, attrs, children and text keys. LxiBinaryObjectCoder writes a
 * one-byte tag before each value with BinaryWriter and reads the tags back recursively.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.Json;
using System.Xml;

namespace Keysight.CommunicationsFabric.Protocol
{
	/// <summary>JSON text to and from ArgMap/ArgList (objects, arrays, strings, long/double, bool, null).</summary>
	public static class Json
	{
		/// <summary>
		/// Decoding accepts trailing commas and skips comments, so hand-edited text parses; Encode
		/// never writes either.
		/// </summary>
		private static readonly JsonDocumentOptions ReadOptions = new JsonDocumentOptions {
			AllowTrailingCommas = true,
			CommentHandling = JsonCommentHandling.Skip
		};

		/// <summary>
		/// Null text gives null and malformed text throws JsonException. The root may be any JSON
		/// value, so "5" decodes to 5L and "[1]" to an ArgList.
		/// </summary>
		public static object Decode(string text)
		{
			if (text == null) { return null; }
			using (JsonDocument doc = JsonDocument.Parse(text, ReadOptions)) {
				return FromElement(doc.RootElement);
			}
		}

		/// <summary>
		/// The reader follows a byte-order mark when there is one and otherwise assumes UTF-8.
		/// Disposing the reader also closes the caller's stream.
		/// </summary>
		public static object Decode(Stream stream)
		{
			using (StreamReader reader = new StreamReader(stream, Encoding.UTF8, true)) {
				return Decode(reader.ReadToEnd());
			}
		}

		/// <summary>
		/// Returns null both for null text and for valid JSON whose root is not an object, such as
		/// "[1,2]". Syntax errors still throw.
		/// </summary>
		public static ArgMap DecodeToMap(string text)
		{
			return Decode(text) as ArgMap;
		}

		private static object FromElement(JsonElement e)
		{
			switch (e.ValueKind) {
			case JsonValueKind.Object:
				ArgMap map = new ArgMap();
				foreach (JsonProperty p in e.EnumerateObject()) { map.Add(p.Name, FromElement(p.Value)); }
				return map;
			case JsonValueKind.Array:
				ArgList list = new ArgList();
				foreach (JsonElement i in e.EnumerateArray()) { list.Add(FromElement(i)); }
				return list;
			case JsonValueKind.String:
				return e.GetString();
			case JsonValueKind.Number:
				// Integers that fit a long stay long; a fraction, an exponent or an out-of-range
				// value falls through to double. For example, "42" gives 42L, while "4.2e1" and
				// "9223372036854775808" give doubles.
				if (e.TryGetInt64(out long l)) { return l; }
				return e.GetDouble();
			case JsonValueKind.True:
				return true;
			case JsonValueKind.False:
				return false;
			default:
				return null;
			}
		}

		/// <summary>Encodes a value as JSON text. opts: "indentOffset" (int) indents the output by that many spaces a level.</summary>
		public static string Encode(object value, ArgMap opts)
		{
			// With no opts, or with indentOffset 0, the output is one compact line. With 2, each
			// map entry starts a new line, indented 2 spaces per nesting level.
			int indent = opts == null ? 0 : opts.GetInt("indentOffset", 0);
			StringBuilder sb = new StringBuilder();
			Write(sb, value, indent, 0);
			return sb.ToString();
		}

		/// <summary>
		/// Adds a line break and indent*level spaces, so indent 2 at level 3 gives six spaces. In
		/// compact mode it adds nothing.
		/// </summary>
		private static void NewLine(StringBuilder sb, int indent, int level)
		{
			if (indent <= 0) { return; }
			sb.Append('\n').Append(' ', indent * level);
		}

		/// <summary>
		/// The type tests must stay in this order. Strings, enums, bools and floats are caught
		/// before the general IConvertible branch, which would print True, an unquoted enum name or
		/// an invalid NaN. Byte arrays and dictionaries are caught before IEnumerable, which would
		/// turn them into arrays of numbers or of entries.
		/// </summary>
		private static void Write(StringBuilder sb, object v, int indent, int level)
		{
			if (v == null) { sb.Append("null"); return; }
			if (v is string || v is Enum) { WriteString(sb, Convert.ToString(v, CultureInfo.InvariantCulture)); return; }
			if (v is bool) { sb.Append((bool)v ? "true" : "false"); return; }
			if (v is double || v is float) {
				double d = Convert.ToDouble(v, CultureInfo.InvariantCulture);
				// NaN and the infinities have no JSON form, so they are written as null. The "R"
				// format keeps enough digits to read the same double back.
				if (double.IsNaN(d) || double.IsInfinity(d)) { sb.Append("null"); } else { sb.Append(d.ToString("R", CultureInfo.InvariantCulture)); }
				return;
			}
			// Covers the remaining primitive types, such as int, long and decimal, written as bare
			// invariant-culture numbers. DateTime is excluded because its TypeCode is not Object,
			// and it needs the quoted form below.
			if (v is IConvertible && !(v is DateTime) && Type.GetTypeCode(v.GetType()) != TypeCode.Object) {
				sb.Append(Convert.ToString(v, CultureInfo.InvariantCulture));
				return;
			}
			// Dates are written as quoted round-trip ISO 8601 text, and Decode gives them back as
			// plain strings, not DateTime.
			if (v is DateTime) { WriteString(sb, ((DateTime)v).ToString("o", CultureInfo.InvariantCulture)); return; }
			// Only an exact byte[] becomes Base64 text; other arrays take the IEnumerable branch.
			if (v.GetType() == typeof(byte[])) { WriteString(sb, Convert.ToBase64String((byte[])v)); return; }
			IDictionary d2 = v as IDictionary;
			if (d2 != null) {
				sb.Append('{');
				bool first = true;
				foreach (DictionaryEntry e in d2) {
					if (!first) { sb.Append(','); }
					first = false;
					NewLine(sb, indent, level + 1);
					// Keys are converted to strings, so an integer key 7 is written as "7".
					WriteString(sb, Convert.ToString(e.Key, CultureInfo.InvariantCulture));
					sb.Append(indent > 0 ? ": " : ":");
					Write(sb, e.Value, indent, level + 1);
				}
				if (!first) { NewLine(sb, indent, level); }
				sb.Append('}');
				return;
			}
			IEnumerable list = v as IEnumerable;
			// Arrays never break lines themselves. Their elements are written one level deeper, so
			// maps inside them still indent correctly.
			if (list != null) {
				sb.Append('[');
				bool first = true;
				foreach (object o in list) {
					if (!first) { sb.Append(','); }
					first = false;
					Write(sb, o, indent, level + 1);
				}
				sb.Append(']');
				return;
			}
			WriteString(sb, v.ToString());
		}

		/// <summary>
		/// Escapes quote, backslash, newline, carriage return and tab by name. Other characters
		/// below space become backslash-u and four hex digits, so char 1 gives u0001 after the
		/// backslash. Everything else, including non-ASCII, is copied unchanged.
		/// </summary>
		private static void WriteString(StringBuilder sb, string s)
		{
			sb.Append('"');
			foreach (char c in s) {
				switch (c) {
				case '"': sb.Append("\\\""); break;
				case '\\': sb.Append("\\\\"); break;
				case '\n': sb.Append("\\n"); break;
				case '\r': sb.Append("\\r"); break;
				case '\t': sb.Append("\\t"); break;
				default:
					if (c < ' ') { sb.Append("\\u").Append(((int)c).ToString("x4", CultureInfo.InvariantCulture)); } else { sb.Append(c); }
					break;
				}
			}
			sb.Append('"');
		}
	}

	/// <summary>
	/// XML (GUI layouts and resources) to ArgMap: each element is
	/// { name: tag, attrs: { attribute: value }, children: [ element... ], text: inner text (when any), _xfile: file name (root) }.
	/// Attribute prefixes such as "android:" are dropped.
	/// </summary>
	public static class ArgMapXml
	{
		/// <summary>
		/// Malformed XML throws XmlException from LoadXml, and no _xfile key is added on this path.
		/// </summary>
		public static ArgMap Decode(string xml)
		{
			if (xml == null) { return null; }
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(xml);
			return doc.DocumentElement == null ? null : FromElement(doc.DocumentElement);
		}

		public static ArgMap Decode(Stream stream, string fileName)
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(stream);
			if (doc.DocumentElement == null) { return null; }
			ArgMap root = FromElement(doc.DocumentElement);
			if (fileName != null) { root["_xfile"] = fileName; }
			return root;
		}

		/// <summary>
		/// Builds one map per element, recursively. Namespace declarations are skipped, and
		/// attributes are keyed by local name, so the prefix is lost.
		/// </summary>
		private static ArgMap FromElement(XmlElement element)
		{
			ArgMap map = new ArgMap();
			map.Add("name", element.LocalName);
			ArgMap attrs = new ArgMap();
			foreach (XmlAttribute a in element.Attributes) {
				if (a.Prefix == "xmlns" || a.Name == "xmlns") { continue; }
				attrs.Add(a.LocalName, a.Value);
			}
			map.Add("attrs", attrs);
			ArgList children = new ArgList();
			StringBuilder text = new StringBuilder();
			// Only element, text and CDATA children count, so comments and processing instructions
			// are ignored. The direct text pieces are joined before trimming.
			foreach (XmlNode n in element.ChildNodes) {
				if (n is XmlElement) {
					children.Add(FromElement((XmlElement)n));
				} else if (n is XmlText || n is XmlCDataSection) {
					text.Append(n.Value);
				}
			}
			// Leaf elements get no children key and whitespace-only elements get no text key, so
			// readers must treat both keys as optional.
			if (children.Count > 0) { map.Add("children", children); }
			string t = text.ToString().Trim();
			if (t.Length > 0) { map.Add("text", t); }
			return map;
		}
	}

	/// <summary>
	/// Compact typed binary coding of ArgMaps (settings files and the TCP wire): keeps the type of the
	/// values that are sent (numbers, strings, dates, byte and trace arrays, maps and lists); others go as strings.
	/// </summary>
	public static class LxiBinaryObjectCoder
	{
		/// <summary>
		/// Each tag's byte is its position, from Null 0 to Float32s 14. Reordering or inserting
		/// members changes the format of stored files and of messages between nodes.
		/// </summary>
		private enum Tag : byte
		{
			Null, False, True, Int32, Int64, Float64, Float32, String, Bytes, Map, List, DateTime, SBytes, Int16s, Float32s
		}

		public static byte[] EncodeToBytes(object value)
		{
			using (MemoryStream ms = new MemoryStream()) {
				// The writer leaves the memory stream open and is disposed first, so its buffered
				// bytes are flushed before ToArray reads them.
				using (BinaryWriter w = new BinaryWriter(ms, Encoding.UTF8, true)) {
					Write(w, value);
				}
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Reads exactly one value from the start of the array. Bytes after it are ignored, and a
		/// truncated array throws EndOfStreamException.
		/// </summary>
		public static object Decode(byte[] bytes)
		{
			using (BinaryReader r = new BinaryReader(new MemoryStream(bytes), Encoding.UTF8)) {
				return Read(r);
			}
		}

		public static ArgMap ArgMapFromBytes(byte[] bytes)
		{
			ArgMap map = Decode(bytes) as ArgMap;
			if (map == null) { throw new InvalidDataException("Not an encoded ArgMap"); }
			return map;
		}

		/// <summary>
		/// BinaryWriter writes numbers little-endian and strings as a 7-bit-encoded length plus
		/// UTF-8 bytes. The patterns match exact types, so short, byte, decimal or enum scalars
		/// fall to the default case and come back as strings; for example, (short)5 decodes as "5".
		/// </summary>
		private static void Write(BinaryWriter w, object v)
		{
			switch (v) {
			case null: w.Write((byte)Tag.Null); return;
			case bool b: w.Write((byte)(b ? Tag.True : Tag.False)); return;
			case int i: w.Write((byte)Tag.Int32); w.Write(i); return;
			case long l: w.Write((byte)Tag.Int64); w.Write(l); return;
			case double d: w.Write((byte)Tag.Float64); w.Write(d); return;
			case float f: w.Write((byte)Tag.Float32); w.Write(f); return;
			case string str: w.Write((byte)Tag.String); w.Write(str); return;
			// ToBinary keeps the DateTime's Kind together with its ticks, and FromBinary restores
			// both.
			case DateTime dt: w.Write((byte)Tag.DateTime); w.Write(dt.ToBinary()); return;
			// sbyte[] first, by exact type: the runtime sees an sbyte[] as a byte[] and a byte[] as an sbyte[]
			case sbyte[] a when v.GetType() == typeof(sbyte[]): w.Write((byte)Tag.SBytes); w.Write(a.Length); foreach (var x in a) { w.Write(x); } return;
			case byte[] bytes: w.Write((byte)Tag.Bytes); w.Write(bytes.Length); w.Write(bytes); return;
			case short[] a: w.Write((byte)Tag.Int16s); w.Write(a.Length); foreach (var x in a) { w.Write(x); } return;
			case float[] a: w.Write((byte)Tag.Float32s); w.Write(a.Length); foreach (var x in a) { w.Write(x); } return;
			case IDictionary map:
				w.Write((byte)Tag.Map);
				// A map is written as its entry count, then a key string and a tagged value for
				// each entry. Non-string keys are converted to strings and decode as strings.
				w.Write(map.Count);
				foreach (DictionaryEntry entry in map) {
					w.Write(Convert.ToString(entry.Key, CultureInfo.InvariantCulture));
					Write(w, entry.Value);
				}
				return;
			case IEnumerable list:
				// The items are collected first because the count must come before them and an
				// IEnumerable has no count.
				List<object> items = new List<object>();
				foreach (object o in list) { items.Add(o); }
				w.Write((byte)Tag.List);
				w.Write(items.Count);
				foreach (object o in items) { Write(w, o); }
				return;
			default:
				w.Write((byte)Tag.String);
				w.Write(Convert.ToString(v, CultureInfo.InvariantCulture));
				return;
			}
		}

		/// <summary>
		/// Mirrors Write. Maps and lists come back as ArgMap and ArgList whatever collection type
		/// was written, and a tag outside the enum throws InvalidDataException.
		/// </summary>
		private static object Read(BinaryReader r)
		{
			Tag tag = (Tag)r.ReadByte();
			int n;
			switch (tag) {
			case Tag.Null: return null;
			case Tag.False: return false;
			case Tag.True: return true;
			case Tag.Int32: return r.ReadInt32();
			case Tag.Int64: return r.ReadInt64();
			case Tag.Float64: return r.ReadDouble();
			case Tag.Float32: return r.ReadSingle();
			case Tag.String: return r.ReadString();
			case Tag.DateTime: return DateTime.FromBinary(r.ReadInt64());
			case Tag.Bytes: n = r.ReadInt32(); return r.ReadBytes(n);
			case Tag.SBytes: { n = r.ReadInt32(); var a = new sbyte[n]; for (int i = 0; i < n; i++) { a[i] = r.ReadSByte(); } return a; }
			case Tag.Int16s: { n = r.ReadInt32(); var a = new short[n]; for (int i = 0; i < n; i++) { a[i] = r.ReadInt16(); } return a; }
			case Tag.Float32s: { n = r.ReadInt32(); var a = new float[n]; for (int i = 0; i < n; i++) { a[i] = r.ReadSingle(); } return a; }
			case Tag.Map: {
					n = r.ReadInt32();
					ArgMap map = new ArgMap();
					for (int i = 0; i < n; i++) {
						string key = r.ReadString();
						map.Add(key, Read(r));
					}
					return map;
				}
			case Tag.List: {
					n = r.ReadInt32();
					ArgList list = new ArgList();
					for (int i = 0; i < n; i++) { list.Add(Read(r)); }
					return list;
				}
			default:
				throw new InvalidDataException("Unknown value tag " + (int)tag);
			}
		}
	}
}
