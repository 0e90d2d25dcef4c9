/*
 * Draws a backspace icon scaled to the view frame: a left-pointing outline traced with LineTo,
 * plus an X of two lines inside it.
 */
namespace Keysight.TelleTra.Viewer.ViewModels {
    class KfBackspaceModel : KfModel {
        private static readonly KfDimension _strokeWidth = new KfDimension("2dp");

        public void DrawIcon(IDrawingContext context) {
            context.SetStrokeColor(0xffffffff);
            context.SetStrokeWidth(_strokeWidth.IntValue);

            // Example: a 200x100 frame gives a 38, b 19, body width 57 and c 62. The tip is then
            // at (62,50), the body spans x 81 to 138 and y 31 to 69, and the X is centered at
            // (109,50).
            var a = (int)(ViewFrame.Height * 0.38);
            var b = a / 2;
            var cab = b * 3;
            var c = (int)((ViewFrame.Width - cab - b) / 2);
            var d = (int)(ViewFrame.Height / 2.0f);

            context.MoveTo(c, d);
            context.MoveTo(c, d);
            context.LineTo(c + b, d - b);
            context.LineTo(c + b + cab, d - b);
            context.LineTo(c + b + cab, d + b);
            context.LineTo(c + b, d + b);
            context.LineTo(c, d);

            int centerX = c + b + cab / 2;
            int centerY = d;
            int lineLen = a / 4;
            context.DrawLine(centerX - lineLen, centerY - lineLen, centerX + lineLen, centerY + lineLen);
            context.DrawLine(centerX + lineLen, centerY - lineLen, centerX - lineLen, centerY + lineLen);
        }
    }
}
