// Stand-in for Android (not rendering): Android.Opengl and Javax.Microedition.Khronos — GL calls do nothing;
// GLSurfaceView runs its renderer on its own thread when asked to render, as Android's GL thread does.
using System;
using System.Threading;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Javax.Microedition.Khronos.Egl;
using Javax.Microedition.Khronos.Opengles;

namespace Javax.Microedition.Khronos.Opengles
{
    public interface IGL10 { }

    internal class GL10 : Java.Lang.Object, IGL10 { }
}

namespace Javax.Microedition.Khronos.Egl
{
    public class EGLConfig : Java.Lang.Object { }

    public class EGLDisplay : Java.Lang.Object { }

    public interface IEGL10
    {
        bool EglGetConfigs(EGLDisplay display, EGLConfig[] configs, int configSize, int[] numConfig);
        bool EglGetConfigAttrib(EGLDisplay display, EGLConfig config, int attribute, int[] value);
    }

    internal class EGL10 : Java.Lang.Object, IEGL10
    {
        public bool EglGetConfigs(EGLDisplay display, EGLConfig[] configs, int configSize, int[] numConfig)
        {
            // Always reports exactly one config, where a device lists its own.
            numConfig[0] = 1;
            if (configs != null && configs.Length > 0)
                configs[0] = new EGLConfig();
            return true;
        }

        public bool EglGetConfigAttrib(EGLDisplay display, EGLConfig config, int attribute, int[] value)
        {
            // Every attribute reads 0, so a chooser that checks colour or depth bits sees none,
            // unlike on a device.
            value[0] = 0;
            return true;
        }
    }
}

namespace Android.Opengl
{
    public enum Rendermode { WhenDirty = 0, Continuously = 1 }

    public interface ISurfaceHolder
    {
        void SetFormat(Format format);
    }

    public class GLSurfaceView : SurfaceView
    {
        public interface IRenderer
        {
            void OnDrawFrame(IGL10 gl);
            void OnSurfaceChanged(IGL10 gl, int width, int height);
            void OnSurfaceCreated(IGL10 gl, EGLConfig config);
        }

        public interface IEGLConfigChooser
        {
            EGLConfig ChooseConfig(IEGL10 egl, EGLDisplay display);
        }

        readonly object _renderLock = new object();
        readonly GL10 _gl = new GL10();
        IRenderer _renderer;
        IEGLConfigChooser _chooser;
        EGLConfig _config;
        int _pending, _width = -1, _height = -1;

        public GLSurfaceView(Context context) : base(context) { }

        /// <summary>
        /// Frames run only on RequestRender whatever this mode is, where Android draws over and
        /// over in Continuously mode.
        /// </summary>
        public Rendermode RenderMode { get; set; } = Rendermode.Continuously;

        public void SetEGLConfigChooser(int redSize, int greenSize, int blueSize, int alphaSize, int depthSize, int stencilSize) { }
        public void SetEGLConfigChooser(IEGLConfigChooser chooser) { _chooser = chooser; }
        public void SetRenderer(IRenderer renderer) { _renderer = renderer; }

        /// <summary>Runs one frame of the renderer on a pool thread (frames asked for while one waits are merged).</summary>
        public void RequestRender()
        {
            if (_renderer == null || Interlocked.Exchange(ref _pending, 1) == 1)
                return;
            ThreadPool.QueueUserWorkItem(_ => Run(() =>
            {
                Interlocked.Exchange(ref _pending, 0);
                // OnSurfaceCreated comes with the first requested frame, not when the view is
                // attached as on Android.
                if (_config == null)
                {
                    _config = _chooser != null ? _chooser.ChooseConfig(new EGL10(), new EGLDisplay()) : new EGLConfig();
                    _renderer.OnSurfaceCreated(_gl, _config);
                }
                if (Width != _width || Height != _height)
                {
                    _width = Width;
                    _height = Height;
                    _renderer.OnSurfaceChanged(_gl, _width, _height);
                }
                _renderer.OnDrawFrame(_gl);
            }));
        }

        void Run(Action a)
        {
            lock (_renderLock)
            {
                // An exception is written to the error stream and the frame is dropped. On
                // Android, an exception on the GL thread ends the app.
                try { a(); }
                catch (Exception e) { Console.Error.WriteLine("GL thread: " + e); }
            }
        }
    }

    public static class GLUtils
    {
        public static void TexImage2D(int target, int level, Bitmap bitmap, int border) { }
    }

    /// <summary>OpenGL ES 1.0: every call does nothing; generated names count up.</summary>
    public static class GLES10
    {
        public const int GlColorBufferBit = 0x4000, GlProjection = 0x1701, GlModelview = 0x1700, GlTexture2d = 0x0de1,
            GlOne = 1, GlOneMinusSrcAlpha = 0x0303, GlBlend = 0x0be2, GlVertexArray = 0x8074, GlRgba = 0x1908,
            GlUnsignedByte = 0x1401, GlFloat = 0x1406, GlScissorTest = 0x0c11, GlLines = 1, GlLineStrip = 3,
            GlTriangleStrip = 5, GlTextureMinFilter = 0x2801, GlTextureMagFilter = 0x2800, GlLinear = 0x2601,
            GlTextureEnv = 0x2300, GlTextureEnvMode = 0x2200, GlReplace = 0x1e01, GlTexture0 = 0x84c0,
            GlTextureCoordArray = 0x8078;

        static int _names;

        public static void GlClearColor(float red, float green, float blue, float alpha) { }
        public static void GlClear(int mask) { }
        public static void GlViewport(int x, int y, int width, int height) { }
        public static void GlMatrixMode(int mode) { }
        public static void GlLoadIdentity() { }
        public static void GlOrthof(float left, float right, float bottom, float top, float zNear, float zFar) { }
        public static void GlEnable(int cap) { }
        public static void GlDisable(int cap) { }
        public static void GlBlendFunc(int sfactor, int dfactor) { }
        public static void GlEnableClientState(int array) { }
        public static void GlDisableClientState(int array) { }
        /// <summary>
        /// The pixel buffer is left unchanged.
        /// </summary>
        public static void GlReadPixels(int x, int y, int width, int height, int format, int type, Java.Nio.Buffer pixels) { }
        public static void GlPushMatrix() { }
        public static void GlPopMatrix() { }
        public static void GlColor4f(float red, float green, float blue, float alpha) { }
        public static void GlLineWidth(float width) { }
        public static void GlTranslatef(float x, float y, float z) { }
        public static void GlRotatef(float angle, float x, float y, float z) { }
        public static void GlVertexPointer(int size, int type, int stride, Java.Nio.Buffer pointer) { }
        public static void GlTexCoordPointer(int size, int type, int stride, Java.Nio.Buffer pointer) { }
        public static void GlDrawArrays(int mode, int first, int count) { }
        public static void GlScissor(int x, int y, int width, int height) { }
        public static void GlBindTexture(int target, int texture) { }
        public static void GlTexParameterx(int target, int pname, int param) { }
        public static void GlTexEnvf(int target, int pname, float param) { }
        public static void GlActiveTexture(int texture) { }
        public static void GlDeleteTextures(int n, int[] textures, int offset) { }

        /// <summary>
        /// Names are shared across all calls, so two calls of 2 give 1, 2, then 3, 4.
        /// </summary>
        public static void GlGenTextures(int n, int[] textures, int offset)
        {
            for (int i = 0; i < n; i++)
                textures[offset + i] = Interlocked.Increment(ref _names);
        }
    }
}

namespace Android.Views
{
    public class SurfaceView : View
    {
        class SurfaceHolder : Java.Lang.Object, Android.Opengl.ISurfaceHolder
        {
            public void SetFormat(Format format) { }
        }

        public SurfaceView(Context context) : base(context) { }
        public Android.Opengl.ISurfaceHolder Holder { get; } = new SurfaceHolder();
    }
}
