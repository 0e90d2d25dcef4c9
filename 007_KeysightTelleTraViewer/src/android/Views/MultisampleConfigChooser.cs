/*
 * Chooses the EGL config for a GL surface view, preferring the first config that reports a sample
 * buffer and otherwise falling back to the first config. Configs are listed in two eglGetConfigs
 * calls, first for the count and then to fill an array of that size. A failed listing or an empty
 * list throws.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Opengl;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Javax.Microedition.Khronos.Egl;

namespace Keysight.TelleTra.Viewer.KfAndroid.Views
{
    internal class MultisampleConfigChooser : Java.Lang.Object, GLSurfaceView.IEGLConfigChooser
    {
        public EGLConfig ChooseConfig(IEGL10 egl, EGLDisplay display)
        {
            int[] numConfigsArray = new int[1];
            if (!egl.EglGetConfigs(display, null, 0, numConfigsArray))
                throw new Java.Lang.IllegalArgumentException("eglChooseConfig failed");

            EGLConfig[] configs = new EGLConfig[numConfigsArray[0]];

            if (!egl.EglGetConfigs(display, configs, numConfigsArray[0], numConfigsArray))
                throw new Java.Lang.IllegalArgumentException("eglChooseConfig failed");

            int best_index = -1;

            for (var i = 0; i < configs.Length; i++)
            {
                // Only a value of exactly 1 qualifies, and order follows what EGL returned rather
                // than any ranking.
                if (GetAttrib(egl, display, configs[i], 0x3032 /* EGL_SAMPLE_BUFFERS */) == 1)
                {
                    best_index = i;
                    break;
                }
            }

            if (best_index == -1)
                best_index = 0;

            // With zero configs best_index is 0 but the array is empty, so cfg is null and the
            // next check throws.
            var cfg = configs.Length > 0 ? configs[best_index] : null;

            if (cfg == null)
                throw new Java.Lang.IllegalArgumentException("No config chosen");

            return cfg;
        }

        /// <summary>
        /// Returns 0 when the query throws, since the new array starts zeroed and the exception is
        /// only logged.
        /// </summary>
        int GetAttrib(IEGL10 egl, EGLDisplay display, EGLConfig config, int attrib)
        {
            int[] value = new int[1];

            try
            {
                egl.EglGetConfigAttrib(display, config, attrib, value);
            }
            catch (Java.Lang.Exception e)
            {
                Android.Util.Log.Warn("AndroidGraphicsMode", "EglGetConfigAttrib {0} threw exception {1}", attrib, e);
            }

            return value[0];
        }
    }
}
