/*
 * Draws trace models with OpenGL ES 1.0 into a translucent GLSurfaceView and acts as their drawing
 * surface. It offers line, rectangle, clip, transform and text-texture primitives, which a model's
 * DoDraw reaches through a TraceCanvas. Rendering happens only on request: a model's redraw notice
 * calls PostInvalidate, OnDraw then asks the GL view for a frame, and OnDrawFrame sets up a
 * pixel-space projection and lets the touch model draw. A queued screenshot is read back at the
 * end of the next frame and can then be shown in an ImageView stacked above the GL view.
 * CreateComponent decides whether a requested component becomes a new view or only a model drawn
 * by a parent trace view.
 */
using Android.Graphics;
using Android.Opengl;
using Android.Widget;
using Java.Nio;
using Javax.Microedition.Khronos.Opengles;
using Keysight.CommunicationsFabric.Protocol;
using Keysight.TelleTra.App.Controls;
using Keysight.TelleTra.Viewer.ViewModels;
using System;
using System.Linq;

namespace Keysight.TelleTra.Viewer.KfAndroid.Views
{
    class KfTraceView : KfTouchControllerView, ITraceDrawer, GLSurfaceView.IRenderer
    {
        /// <summary>
        /// The one ITraceModel this view draws. SetTouchModel ignores any model offered after the
        /// first.
        /// </summary>
        ITraceModel                         _touchModel;
        readonly GLSurfaceView              _glView;
        readonly TraceCanvas                _canvas;
        /// <summary>
        /// Scratch vertex storage shared by every draw call through ToBuffer. It only grows, and
        /// each call overwrites what the previous one wrote.
        /// </summary>
        ByteBuffer                          _byteBuffer;
        FloatBuffer                         _floatBuffer;
        /// <summary>
        /// The pen position kept between MoveTo and LineTo.
        /// </summary>
        float                               _x;
        float                               _y;
        static readonly float[]             _texCoords;
        static readonly ByteBuffer          _texCoordsBuffer;
        /// <summary>
        /// Set by QueueScreenshot, then run and cleared by OnDrawFrame on the GLSurfaceView's
        /// render thread.
        /// </summary>
        Action                              _screenShotAction;
        ImageView                           _imageView;
        /// <summary>
        /// Holds the last captured frame until ApplyScreenshot puts it into the overlay.
        /// </summary>
        Bitmap                              _screenShotBitmap;

        public static object CreateComponent(string name, object parentView, ArgMap attrs)
        {
            // A "TraceGroup" gets its own view. Inside an existing trace view, a new trace model
            // is handed to the parent and returned instead of a view, so it is drawn on the
            // parent's surface. That hand-off has no effect if the parent already has a touch
            // model. Anything else becomes a standalone trace view.
            if ("TraceGroup".Equals(name))
                return new KfTraceView(new KfTraceGroupModel());
            else if (parentView is KfTraceView)
            {
                var model = new KfTraceModel();
                ((KfTraceView)parentView).SetTouchModel(model);
                return model;
            }
            else
                return new KfTraceView(new KfTraceModel());
        }

        public KfTraceView(KfModel model)
            : base(model)
        {
            // A model that implements ITraceModel becomes the model this view draws, and it shares
            // this view's touch controller.
            var traceModel = model as ITraceModel;
            if (traceModel != null)
                SetTouchModel(traceModel);
            _canvas     = new TraceCanvas(this);
            _glView     = new GLSurfaceView(Context);
            // A translucent surface lets whatever lies behind show through wherever a frame leaves
            // alpha at 0.
            _glView.Holder.SetFormat(Format.Translucent);
            // The emulator gets a fixed configuration with 8 bits per color channel, a 16-bit
            // depth buffer and no stencil. Devices use the multisample chooser.
            if (KfUtil.DeviceIsEmulator)
                _glView.SetEGLConfigChooser(8, 8, 8, 8, 16, 0);
            else
                _glView.SetEGLConfigChooser(new MultisampleConfigChooser());
            _glView.SetRenderer(this);
            // Frames are drawn only after RequestRender, not continuously.
            _glView.RenderMode = Rendermode.WhenDirty;
            _imageView = new ImageView(Context);
            // Added after the GL view, so when made visible it covers the GL content in the same
            // frame.
            _imageView.Visibility = Android.Views.ViewStates.Invisible;
            AddView(_glView);
            AddView(_imageView);
        }

        public void QueueScreenshot(Action action)
        {
            // A second call before the next frame replaces the earlier action. The action runs on
            // the render thread, not the UI thread.
            _screenShotAction = action;
            _glView.RequestRender();
        }

        public void ApplyScreenshot()
        {
            _imageView.SetImageBitmap(_screenShotBitmap);
            _imageView.Visibility = Android.Views.ViewStates.Visible;
        }

        public void ClearScreenshot()
        {
            _imageView.SetImageDrawable(null);
            _imageView.Visibility = Android.Views.ViewStates.Invisible;
        }

        void SetTouchModel(ITraceModel traceModel)
        {
            if (_touchModel != null)
                return;
            _touchModel = traceModel;
            traceModel.TouchController = TouchController;
            // PostInvalidate may be called from any thread. The invalidation leads to OnDraw,
            // which requests the GL frame.
            traceModel.AddNeedsRedrawHandler((sender, args) => PostInvalidate());
        }

        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);
            _glView.RequestRender();
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
            _glView.MeasureExact(Model.ContentFrame);
            _imageView.MeasureExact(Model.ContentFrame);
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            base.OnLayout(changed, l, t, r, b);
            _glView.Layout(Model.ContentFrame);
            _imageView.Layout(Model.ContentFrame);
        }

        public void OnDrawFrame(IGL10 gl)
        {
            // Every frame starts from a fully transparent clear and uses premultiplied alpha
            // blending with ONE and ONE_MINUS_SRC_ALPHA.
            GLES10.GlClearColor(0, 0, 0, 0);
            GLES10.GlClear(GLES10.GlColorBufferBit);
            GLES10.GlViewport(0, 0, _glView.Width, _glView.Height);
            GLES10.GlMatrixMode(GLES10.GlProjection);
            GLES10.GlLoadIdentity();
            // The projection maps view pixels with the origin at the top left and y pointing down.
            // In an 800 by 480 view, (0,0) is the top-left corner and (800,480) is the
            // bottom-right, matching Android view coordinates.
            GLES10.GlOrthof(0, _glView.Width, _glView.Height, 0, -1, 1);
            GLES10.GlMatrixMode(GLES10.GlModelview);
            GLES10.GlEnable(GLES10.GlTexture2d);
            GLES10.GlBlendFunc(GLES10.GlOne, GLES10.GlOneMinusSrcAlpha);
            GLES10.GlEnable(GLES10.GlBlend);
            GLES10.GlEnableClientState(GLES10.GlVertexArray);

            if (_touchModel != null)
                _touchModel.DoDraw(_canvas);

            // Reading after DoDraw captures the frame just drawn. glReadPixels starts at the
            // bottom row, so the image arrives upside down.
            if (_screenShotAction != null)
            {
                var width = _glView.Width;
                var height = _glView.Height;
                var buffer = IntBuffer.Allocate(width * height);
                GLES10.GlReadPixels(0, 0, width, height, GLES10.GlRgba, GLES10.GlUnsignedByte, buffer);
                _screenShotBitmap = Bitmap.CreateBitmap(width, height, Bitmap.Config.Argb8888);
                _screenShotBitmap.CopyPixelsFromBuffer(buffer);
                var matrix = new Android.Graphics.Matrix();
                matrix.SetScale(-1, 1);
                // A scale of (-1,1) followed by a 180-degree pre-rotation composes to a scale of
                // (1,-1). This vertical flip puts the top row back on top.
                matrix.PreRotate(180);
                _screenShotBitmap = Bitmap.CreateBitmap(_screenShotBitmap, 0, 0, width, height, matrix, false);
                _screenShotAction();
                _screenShotAction = null;
            }
        }

        public void OnSurfaceChanged(IGL10 gl, int width, int height)
        {
            // On some devices, dynamically-generated textures get cleared when the
            // device resumes from sleep. To work around this, we clear all dynamically
            // generated textures when the device wakes up. If the device does not really
            // wake up, this will just result in the same behavior as before, when dynamically
            // generated textures get cleared.
            _canvas.ClearTextures();
        }

        public void OnSurfaceCreated(IGL10 gl, Javax.Microedition.Khronos.Egl.EGLConfig config)
        {
        }

        public Java.Nio.Buffer ToBuffer(float[] array, int start, int floatCount)
        {
            // The buffer is replaced only when it is too small. For example, a first LineTo needs
            // 16 bytes, then a DrawRect of 10 floats needs 40 and forces a new 40-byte buffer.
            // Native byte order lets GL read the floats correctly.
            if (_byteBuffer == null || floatCount * 4 > _byteBuffer.Capacity())
            {
                _byteBuffer = ByteBuffer.AllocateDirect(floatCount * 4);
                _byteBuffer.Order(ByteOrder.NativeOrder());
                _floatBuffer = _byteBuffer.AsFloatBuffer();
            }
            // Writes go through the float view, so the byte buffer's own position stays at 0 and
            // GL reads from the start. The start argument indexes into the source array.
            _floatBuffer.Position(0);
            _floatBuffer.Put(array, start, floatCount);
            return _byteBuffer;
        }

        public void Save()
        {
            GLES10.GlPushMatrix();
        }

        public void Restore()
        {
            // The scissor test is turned off whatever its state was at Save, so a Clip lasts only
            // until the next Restore.
            GLES10.GlDisable(GLES10.GlScissorTest);
            GLES10.GlPopMatrix();
        }

        public void SetColor(uint color)
        {
            // Each 0-255 channel is scaled to 0-1, so 128 becomes about 0.502.
            GLES10.GlColor4f(KfColor.Red(color) / 255.0f, KfColor.Green(color) / 255.0f, KfColor.Blue(color) / 255.0f, KfColor.Alpha(color) / 255.0f);
        }

        public void SetLineWidth(float width)
        {
            GLES10.GlLineWidth(width);
        }

        public void Translate(float dx, float dy)
        {
            GLES10.GlTranslatef(dx, dy, 0);
        }

        public void Rotate(float radians)
        {
            // Radians become degrees around the z axis, so π/2 turns 90 degrees.
            GLES10.GlRotatef((float)(radians * 180.0f / Math.PI), 0, 0, 1);
        }

        public void MoveTo(float x, float y)
        {
            // Only moves the pen; nothing is drawn.
            _x = x;
            _y = y;
        }

        public void LineTo(float x, float y)
        {
            var vertices = new float[] { _x, _y, x, y };
            GLES10.GlVertexPointer(2, GLES10.GlFloat, 0, ToBuffer(vertices, 0, vertices.Length));
            GLES10.GlDrawArrays(GLES10.GlLines, 0, 2);
            // The pen ends at the new point, so successive LineTo calls chain into a path.
            _x = x;
            _y = y;
        }

        public void Clip(System.Drawing.RectangleF rect)
        {
            GLES10.GlEnable(GLES10.GlScissorTest);
            // Scissor boxes count from the bottom left in window pixels and ignore Translate, so
            // the top edge is flipped. With a 480-pixel-high view, a rect at top 100 with height
            // 50 gives y = 480 - 150 = 330.
            GLES10.GlScissor((int)rect.Left, (int)(_glView.Height - (rect.Top + rect.Height)), (int)rect.Width, (int)rect.Height);
        }

        public void DrawRect(System.Drawing.RectangleF rect)
        {
            // Five points, with the first corner repeated, close the outline as a line strip.
            var vertices = new float[] {
                rect.Left , rect.Top,
                rect.Right, rect.Top,
                rect.Right, rect.Bottom,
                rect.Left , rect.Bottom,
                rect.Left , rect.Top
            };
            DrawLineStrip(vertices, 0, vertices.Length);
        }

        public void FillRect(System.Drawing.RectangleF rect)
        {
            // Corners in the order top-left, top-right, bottom-left, bottom-right form two
            // triangles. This order matches the static texture coordinates used by RenderTexture.
            var vertices = new float[] {
                rect.Left , rect.Top,
                rect.Right, rect.Top,
                rect.Left , rect.Bottom,
                rect.Right, rect.Bottom
            };
            DrawTriangleStrip(vertices, 0, vertices.Length);
        }

        public void DrawLineStrip(float[] vertices, int start, int floatCount)
        {
            GLES10.GlVertexPointer(2, GLES10.GlFloat, 0, ToBuffer(vertices, start, floatCount));
            // Two floats make one vertex, so 10 floats draw 5 points.
            GLES10.GlDrawArrays(GLES10.GlLineStrip, 0, floatCount / 2);
        }

        public void DrawTriangleStrip(float[] vertices, int start, int floatCount)
        {
            GLES10.GlVertexPointer(2, GLES10.GlFloat, 0, ToBuffer(vertices, start, floatCount));
            GLES10.GlDrawArrays(GLES10.GlTriangleStrip, 0, floatCount / 2);
        }

        public KfTextValue CreateTexture(KfTextKey key)
        {
            // Measures the text, pads it when there is a background, rounds the bitmap size up to
            // powers of two, draws the text into it and uploads it as a GL texture. Its GL calls
            // need a current GL context. The caller later frees the texture with DeleteTexture.
            var paint = new Android.Text.TextPaint(PaintFlags.AntiAlias)
            {
                TextSize = key.TextSize,
            };
            paint.SetStyle(Paint.Style.FillAndStroke);

            var bounds = new Rect();
            paint.GetTextBounds(key.Text, 0, key.Text.Length, bounds);
            var tw = (int)Math.Ceiling(paint.MeasureText(key.Text));
            // Ascent is negative, so descent minus ascent is the full line height.
            var th = (int)Math.Ceiling(paint.Descent() - paint.Ascent());
            // With a background, the padding is an eighth of the height, rounded down, so a height
            // of 20 pads 2 pixels on each side.
            var padding = key.BackgroundColor == 0 ? 0 : th / 8;
            var textWidth = tw + padding * 2;
            var textHeight = th + padding * 2;

            // The allocated texture needs to be a power of 2; pad to the
            // next power of 2 as our allocator expects power of two.
            if ((textWidth & textWidth - 1) != 0)
            {
                // The loop counts shifts until the value reaches zero, which gives the highest set
                // bit n. Then 1 << (n + 1) is the next power of two: 100 shifts to zero after
                // seven shifts, so n is 6 and the width becomes 128. A value that is already a
                // power of two skips this step.
                int n = 0;
                while ((textWidth = textWidth >> 1) != 0)
                    ++n;
                textWidth = 1 << n + 1;
            }
            if ((textHeight & textHeight - 1) != 0)
            {
                int n = 0;
                while ((textHeight = textHeight >> 1) != 0)
                    ++n;
                textHeight = 1 << n + 1;
            }

            var bitmap = Bitmap.CreateBitmap(textWidth, textHeight, Bitmap.Config.Argb8888);
            var canvas = new Canvas(bitmap);

            bitmap.EraseColor(new Color(0, 0, 0, 0));

            if (key.BackgroundColor != 0)
            {
                paint.Color = new Color((int)key.BackgroundColor);
                // The rounded background covers only the padded text area; the rest of the
                // power-of-two bitmap stays transparent. The corner radius equals the padding.
                canvas.DrawRoundRect(new RectF(0, 0, tw + padding * 2, th + padding * 2), padding, padding, paint);
            }

            // Draw the text into the output bitmap.
            paint.Color = new Color((int)key.TextColor);
            // The baseline sits at padding minus ascent, which puts the top of the text line at
            // the padding.
            canvas.DrawText(key.Text, bounds.Left + padding, padding - paint.Ascent(), paint);

            // Finally, generate and return the texture for the bitmap
            int[] texture = new int[1];
            GLES10.GlGenTextures(1, texture, 0);
            GLES10.GlBindTexture(GLES10.GlTexture2d, texture[0]);
            // Linear filtering is used with only level 0 uploaded, so no mipmaps are involved.
            GLES10.GlTexParameterx(GLES10.GlTexture2d, GLES10.GlTextureMinFilter, GLES10.GlLinear);
            GLES10.GlTexParameterx(GLES10.GlTexture2d, GLES10.GlTextureMagFilter, GLES10.GlLinear);
            GLUtils.TexImage2D(GLES10.GlTexture2d, 0, bitmap, 0);
            // ExactSize is the text size without padding; TextureSize is the rounded bitmap size.
            return new KfTextValue()
            {
                Texture = texture[0],
                ExactSize = new System.Drawing.Size(tw, th),
                TextureSize = new System.Drawing.Size(textWidth, textHeight)
            };
        }

        public void RenderTexture(KfTextKey key, KfTextValue text, float x, float y)
        {
            // Replace mode takes colors from the texture and ignores the current color.
            GLES10.GlTexEnvf(GLES10.GlTextureEnv, GLES10.GlTextureEnvMode, GLES10.GlReplace);
            GLES10.GlActiveTexture(GLES10.GlTexture0);
            GLES10.GlBindTexture(GLES10.GlTexture2d, text.Texture);
            GLES10.GlEnableClientState(GLES10.GlTextureCoordArray);
            GLES10.GlTexCoordPointer(2, GLES10.GlFloat, 0, _texCoordsBuffer);
            // The quad has the full texture size, for example 128 by 32 for a 100 by 20 label, so
            // the whole texture maps without scaling. The area beyond the text is transparent.
            FillRect(new System.Drawing.RectangleF(x, y, text.TextureSize.Width, text.TextureSize.Height));
            // Turning off the coordinate array and unbinding the texture undoes this call's
            // texture state before other primitives are drawn.
            GLES10.GlDisableClientState(GLES10.GlTextureCoordArray);
            GLES10.GlBindTexture(GLES10.GlTexture2d, 0);
        }

        public void DeleteTexture(KfTextValue text)
        {
            var textures = new int[] { text.Texture };
            GLES10.GlDeleteTextures(1, textures, 0);
        }

        static KfTraceView()
        {
            // The texture corners follow the same order as FillRect's vertices, so (0,0) lands on
            // the top-left corner. Writing through the float view leaves the buffer's position at
            // 0.
            _texCoords = new float[] { 0, 0, 1, 0, 0, 1, 1, 1 };
            _texCoordsBuffer = ByteBuffer.AllocateDirect(_texCoords.Length * 4);
            _texCoordsBuffer.Order(ByteOrder.NativeOrder());
            _texCoordsBuffer.AsFloatBuffer().Put(_texCoords, 0, _texCoords.Length);
        }
    }
}
