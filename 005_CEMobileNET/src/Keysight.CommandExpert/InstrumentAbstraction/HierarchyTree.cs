/*
 * Stores resources in a dictionary keyed by HierarchyPath.Key, so lookups ignore case and
 * separator style. Find returns a node exposing the resource, or null when no resource is stored
 * under the path.
 */
using System.Collections.Generic;

namespace Keysight.CommandExpert.InstrumentAbstraction
{
    /// <summary>
    /// A named hierarchy of resources, looked up by path (case insensitive).
    /// </summary>
    public class HierarchyTree
    {
        private readonly Dictionary<string, HierarchyNode> _nodes = new Dictionary<string, HierarchyNode>();

        public HierarchyTree(string name)
        {
        }

        public void Add(HierarchyPath path, IResource resource)
        {
            // Adding a path with an existing key replaces the earlier resource; for example,
            // "chan:scal" replaces "CHAN/SCAL".
            _nodes[path.Key] = new HierarchyNode(resource);
        }

        public IPropertyValue Find(HierarchyPath path)
        {
            HierarchyNode node;
            return _nodes.TryGetValue(path.Key, out node) ? node : null;
        }

        private class HierarchyNode : IPropertyValue
        {
            public HierarchyNode(IResource resource)
            {
                Resource = resource;
            }

            public dynamic Resource { get; private set; }
        }
    }
}
