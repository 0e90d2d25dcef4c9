/*
 * Holds the title, text and LED rectangles of a button layout as a value type whose Equals, == and
 * != compare all three frames.
 */
using System.Drawing;

namespace Keysight.TelleTra.Viewer.ViewModels {
    struct KfButtonLayout {
        public override bool Equals(object obj) {
            if (obj is KfButtonLayout) {
                var layout = (KfButtonLayout)obj;
                return TitleFrame == layout.TitleFrame
                       && TextFrame == layout.TextFrame
                       && LedFrame == layout.LedFrame;
            }
            return false;
        }

        public static bool operator !=(KfButtonLayout left, KfButtonLayout right) {
            return !left.Equals(right);
        }

        public static bool operator ==(KfButtonLayout left, KfButtonLayout right) {
            return left.Equals(right);
        }

        public override int GetHashCode() {
            // XOR gives equal layouts the same hash. Identical title and text frames cancel each
            // other out, leaving only the LED frame's hash.
            return TitleFrame.GetHashCode()
                       ^ TextFrame.GetHashCode()
                       ^ LedFrame.GetHashCode();
        }

        public RectangleF TitleFrame { get; set; }
        public RectangleF TextFrame { get; set; }
        public RectangleF LedFrame { get; set; }
    }
}
