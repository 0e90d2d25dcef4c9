/*
 * Stores the four edges of a margin or padding as KfDimension values. The default and one-string
 * constructors parse the same text once per edge, "0" by default. The copy constructor assigns the
 * source's four edges directly, without parsing.
 */
namespace Keysight.TelleTra.Viewer
{
    // Left/top/right/bottom dimensions of a margin or padding.
    public class Thickness
    {
        public Thickness() : this("0") { }

        public Thickness(string all)
        {
            Left = new KfDimension(all);
            Top = new KfDimension(all);
            Right = new KfDimension(all);
            Bottom = new KfDimension(all);
        }

        public Thickness(Thickness from)
        {
            Left = from.Left;
            Top = from.Top;
            Right = from.Right;
            Bottom = from.Bottom;
        }

        public KfDimension Left { get; set; }
        public KfDimension Top { get; set; }
        public KfDimension Right { get; set; }
        public KfDimension Bottom { get; set; }
    }
}
