using System.Collections.Generic;
using Keysight.CommunicationsFabric.Protocol;

namespace Keysight.TelleTra.Viewer
{
    // Parses a panel's layout spec into a tree over the panel's original children:
    //   a, b, c ...   the first, second, third ... child
    //   ab            side by side (a horizontal group);  a:b  one above the other (a vertical group)
    //   ( ... )       a group;  [w,h] after an item sets its width and height: m = match_parent,
    //                 w = wrap_content, else a dimension.   e.g. "((ab)[m,w]:c:d)[m,w]", "a[300,300]"
    // Groups are views taken from the GUI's injection pool (HGroup / VGroup).
    internal class SpecChars
    {
        private readonly string _spec;
        private readonly IList<ArgMap> _children;
        private int _pos;

        public SpecChars(string spec, IList<ArgMap> children)
        {
            _spec = spec ?? "";
            _children = children ?? new List<ArgMap>();
        }

        public ArgMap parse(int pos)
        {
            _pos = pos;
            return ParseGroup('\0');
        }

        private ArgMap ParseGroup(char end)
        {
            var rows = new List<List<ArgMap>> { new List<ArgMap>() };
            while (_pos < _spec.Length && _spec[_pos] != end)
            {
                char c = _spec[_pos++];
                ArgMap item = null;
                if (c == ':')
                {
                    rows.Add(new List<ArgMap>());
                    continue;
                }
                if (c == '(')
                {
                    item = ParseGroup(')');
                    _pos++;
                }
                else if (c >= 'a' && c <= 'z' && c - 'a' < _children.Count)
                {
                    item = _children[c - 'a'];
                }
                if (item != null && _pos < _spec.Length && _spec[_pos] == '[')
                {
                    int close = _spec.IndexOf(']', _pos);
                    if (close < 0) close = _spec.Length;
                    string[] size = _spec.Substring(_pos + 1, close - _pos - 1).Split(',');
                    _pos = close + 1;
                    ArgMap attrs = item.GetArgMap("attrs");
                    if (attrs == null) { attrs = new ArgMap(); item.Put("attrs", attrs); }
                    attrs.Put("width", Size(size[0]));
                    if (size.Length > 1) attrs.Put("height", Size(size[1]));
                }
                if (item != null) rows[rows.Count - 1].Add(item);
            }
            var rowNodes = new List<ArgMap>();
            foreach (var row in rows)
            {
                if (row.Count == 1) rowNodes.Add(row[0]);
                else if (row.Count > 1) rowNodes.Add(Group("HGroup", row));
            }
            return rowNodes.Count == 1 ? rowNodes[0] : Group("VGroup", rowNodes);
        }

        private static string Size(string s)
        {
            s = s.Trim();
            return s == "m" ? "match_parent" : s == "w" ? "wrap_content" : s;
        }

        private static ArgMap Group(string name, List<ArgMap> children)
        {
            var node = new ArgMap();
            node.Put("name", name);
            node.Put("isInjected", true);
            node.Put("attrs", new ArgMap { { "width", "match_parent" }, { "height", "match_parent" }, { "weight", "1" } });
            node.Put("children", children);
            return node;
        }
    }
}
