/*
 * Checks the viewer's text parsers: binding markup in attributes, colour strings, and dimension
 * strings with their helper functions. The assembly-level attribute turns off parallel runs for
 * every test in this assembly, because other tests in it change process-wide state such as
 * environment variables and the platform settings.
 */
using System;
using Keysight.TelleTra.Viewer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TelleTraViewer.Tests
{
    public class ViewerParsingTests
    {
        [Fact]
        public void XamlAttributeParser_ReadsBindingMarkup()
        {
            // Keys come back lower-cased (delayMilli is read as delaymilli), the first unnamed
            // value is stored as defaultparm, and values stay strings, so 250 is compared as text.
            var remote = XamlAttributeParser.parse("{remote /Channel1/Trace, path=value/y, delayMilli=250}");
            Assert.Equal("remote", remote.GetString("type"));
            Assert.Equal("/Channel1/Trace", remote.GetString("defaultparm"));
            Assert.Equal("value/y", remote.GetString("path"));
            Assert.Equal("250", remote.GetString("delaymilli"));

            // Quoted values keep their commas; a nested markup becomes a map.
            var local = XamlAttributeParser.parse("{local _System_User, default='a, b', dataMap={map x=1}}");
            Assert.Equal("local", local.GetString("type"));
            Assert.Equal("_System_User", local.GetString("defaultparm"));
            Assert.Equal("a, b", local.GetString("default"));
            Assert.Equal("map", local.GetArgMap("datamap").GetString("type"));
        }

        [Fact]
        public void KfColor_ParsesHexAndNames()
        {
            Assert.Equal(0xFFFF0000u, KfColor.ParseColor("#ff0000"));     // RGB gets an opaque alpha
            Assert.Equal(0x80102030u, KfColor.ParseColor("0x80102030"));  // ARGB kept
            Assert.Equal(0xFF808080u, KfColor.ParseColor("GridColor"));
            uint c;
            // TryParseColor reports bad hex by returning false, while ParseColor throws
            // ArgumentException for an unknown name.
            Assert.False(KfColor.TryParseColor("#zz0000", out c));
            Assert.Throws<ArgumentException>(() => KfColor.ParseColor("nocolor"));
        }

        [Fact]
        public void KfDimension_ParsesSizesAndFunctions()
        {
            Assert.Equal(-1f, new KfDimension("match_parent").Value);
            Assert.Equal(-2f, new KfDimension("wrap_content").Value);
            Assert.Equal(12.5f, new KfDimension("12.5").Value);
            Assert.Equal(10f, new KfDimension("min(10,20)").Value);
            Assert.Equal(12f, new KfDimension("add(5,7)").Value);
            // An empty string falls back to the default passed in, here 7.
            Assert.Equal(7f, new KfDimension("", 7f).Value);
            Assert.Equal(1, new KfDimension("0.2").IntValue);              // a visible size never rounds to 0
        }
    }
}
