/*
 * Holds a name, a path and an end anchor, all set once in the constructor.
 */
namespace Keysight.CommandExpert.InstrumentAbstraction
{
    public class HelpLink
    {
        public HelpLink(string name, string path, string endAnchor)
        {
            Name = name;
            Path = path;
            EndAnchor = endAnchor;
        }

        public string Name { get; private set; }

        public string Path { get; private set; }

        public string EndAnchor { get; private set; }
    }
}
