/*
 * Defines the drawing contract a trace is rendered through and the contract a trace model fulfils.
 * A model draws onto a canvas, is handed a touch controller, and accepts handlers for when it
 * needs a redraw. The drawer offers paired Save and Restore calls, transforms, clipping, strips
 * drawn from flat float arrays, and text kept as textures that are created, rendered and deleted
 * by key.
 */
using System;
using System.Drawing;
using Keysight.CommunicationsFabric.Debug;

namespace Keysight.TelleTra.Viewer.ViewModels
{
    internal interface ITraceDrawer
    {
        void Save();
        void Restore();

        void SetColor(uint color);
        void SetLineWidth(float width);
        void Translate(float dx, float dy);
        void Rotate(float radians);
        void MoveTo(float x, float y);
        void LineTo(float x, float y);
        void Clip(RectangleF rect);
        void DrawRect(RectangleF rect);
        void FillRect(RectangleF rect);
        void DrawLineStrip(float[] vertices, int start, int floatCount);
        void DrawTriangleStrip(float[] vertices, int start, int floatCount);

        KfTextValue CreateTexture(KfTextKey key);
        void RenderTexture(KfTextKey key, KfTextValue text, float x, float y);
        void DeleteTexture(KfTextValue text);
    }

    internal interface ITraceModel
    {
        void DoDraw(TraceCanvas canvas);
        TouchController TouchController { set; }

        void AddNeedsRedrawHandler(EventHandler action);
    }
}
