/*
 * Tests of ArgMap: keys joined by '|' address nested maps, typed getters convert strings or fall
 * back to a default, DeepAdd merges, DeepClone copies, and Json keeps types through a round trip.
 */
using System.Collections.Generic;
using Keysight.CommunicationsFabric.Protocol;
using Xunit;

namespace CommunicationsFabric.Tests
{
	public class ArgMapTests
	{
		[Fact]
		public void PathsReadWriteAndRemoveNestedValues()
		{
			ArgMap map = new ArgMap();
			// Writing a path creates the maps along it, which is why "value|y" reads back as an
			// ArgMap below.
			map["value|x|start"] = 2.5;
			map.Put("value|y|units", "V");
			Assert.Equal(2.5, map.GetFloat64("value|x|start"));
			Assert.Equal("V", ((ArgMap)map["value|y"]).GetString("units"));
			// A missing branch, or a path going on past a leaf value, gives null rather than
			// throwing.
			Assert.Null(map["value|z|none"]);
			Assert.Null(map["value|x|start|deeper"]);
			Assert.Equal(-1, map.GetInt("value|missing", -1));
			Assert.True(map.ContainsKey("value|x|start"));

			Assert.True(map.Remove("value|x|start"));
			// The second Remove finds nothing and returns false.
			Assert.False(map.Remove("value|x|start"));
			// Removing the only leaf leaves its parent map in place, so DeepKeys lists "value|x"
			// as a key of its own next to "value|y|units".
			Assert.NotNull(map.GetArgMap("value|x"));
			Assert.Equal(new List<string> { "value|x", "value|y|units" }, ArgMap.DeepKeys(map));
		}

		[Fact]
		public void TypedGettersConvertStringsAndFallBackToDefaults()
		{
			ArgMap map = new ArgMap { { "n", "42" }, { "f", "1.5e3" }, { "b", "true" }, { "bad", "abc" }, { "l", 7L } };
			Assert.Equal(42, map.GetInt("n"));
			Assert.Equal(1500.0, map.GetFloat64("f"));
			Assert.True(map.GetBool("b"));
			// "abc" cannot be converted, so the default 3 is returned.
			Assert.Equal(3, map.GetInt("bad", 3));
			// A stored long is read through the int getter.
			Assert.Equal(7, map.GetInt("l"));
			// Put returns the map itself, so the read can chain on it.
			Assert.Equal(new List<string> { "x", "y" }, map.Put("s", new ArgList { "x", "y" }).GetList<string>("s"));
		}

		[Fact]
		public void TypedGettersReadTheInnerValueOfAWireEntry()
		{
			// {value:{value:x, ...}}: a key press published through the fabric, or a parameter's wire form as a model receives it
			ArgMap map = new ArgMap { ["value"] = new ArgMap { { "value", "7" }, { "units", "V" }, { "sourceId", "s1" } } };
			// Typed getters reach into the inner "value", while GetArgMap and Get return the inner
			// map itself.
			Assert.Equal(7, map.GetInt("value"));
			Assert.Equal("7", map.GetString("value"));
			Assert.Equal("7", map.GetValue("value"));
			Assert.Equal("V", map.GetArgMap("value").GetString("units"));
			Assert.IsType<ArgMap>(map.Get("value", null));
			// Without an inner "value" the getter falls back to the default.
			Assert.Equal(-1, new ArgMap { ["value"] = new ArgMap { { "units", "V" } } }.GetInt("value", -1));
		}

		[Fact]
		public void DeepAddMergesAndDeepCloneDoesNotShare()
		{
			ArgMap a = new ArgMap { ["value|viewScale|x|min"] = 0.0, ["value|viewScale|x|max"] = 1.0 };
			ArgMap b = new ArgMap { ["value|viewScale|x|max"] = 2.0, ["value|viewScale|view|x"] = 100 };
			// Keys present in both take b's value (max becomes 2.0), keys only in a stay (min
			// 0.0), and keys only in b are added.
			a.DeepAdd(b);
			Assert.Equal(0.0, a.GetFloat64("value|viewScale|x|min"));
			Assert.Equal(2.0, a.GetFloat64("value|viewScale|x|max"));
			Assert.Equal(100, a.GetInt("value|viewScale|view|x"));
			b["value|viewScale|view|x"] = 5;
			// Changing b after the merge leaves a at 100, so the merge did not share b's maps.
			Assert.Equal(100, a.GetInt("value|viewScale|view|x"));

			ArgMap clone = a.DeepClone();
			Assert.True(clone.DeepEquals(a));
			// Changing the clone leaves the original's min at 0.0.
			clone["value|viewScale|x|min"] = -1.0;
			Assert.False(clone.DeepEquals(a));
			Assert.Equal(0.0, a.GetFloat64("value|viewScale|x|min"));
		}

		[Fact]
		public void JsonKeepsTypesAndStructure()
		{
			ArgMap json = Json.DecodeToMap(Json.Encode(new ArgMap { ["x|y"] = "q\"uote", ["n"] = 3, ["f"] = 0.5, ["l"] = new ArgList { true, null } }, null));
			Assert.Equal("q\"uote", json.GetString("x|y"));
			// An integer comes back as a long, 3L, not the int that was encoded.
			Assert.Equal(3L, json["n"]);
			Assert.Equal(0.5, json["f"]);
			Assert.Equal(new ArgList { true, null }, json.GetArgList("l"));
		}
	}
}
