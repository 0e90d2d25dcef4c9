/*
 * Holds string keys for describing data bindings as attributes, and a helper that turns a color
 * string into a 32-bit color value with a fallback.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Media;
using Android.Views;
using Android.Widget;
using Keysight.CommunicationsFabric;
using Keysight.TelleTra.App;

namespace Keysight.TelleTra.Viewer
{
    internal static class BindingAttributes
    {
        public static readonly String PROPERTY_NAME = "name";
        public static readonly String REMOTE_PROPERTY_NAME = "propertyname";
        public static readonly String PATH = "path";
        public static readonly String MAPP = "mapp";
        public static readonly String MAPP_DEFAULT_NAME = "mapp1";
        public static readonly String DEFAULT_PARM = "defaultparm";
        public static readonly String DEFAULT = "default";
        public static readonly String Rate = "rate";
        public static readonly String DELAY_MS = "delaymilli";
        public static readonly String READ_ONLY = "readonly";
        public static readonly String WRITE_ONLY = "writeonly";
        public static readonly String DATA_MAP = "datamap";
        public static readonly String TYPE = "type";
        public static readonly String BindingTypeRemote = "remote";
        public static readonly String BindingTypeLocal = "local";
        public static readonly String BindingTypeRow = "row";
    }

    internal static class GuiHelpers
    {
        /// <summary>
        /// Resolution order: a null or empty value yields defaultColor; otherwise a non-null
        /// GuiResources decides alone; only without one is the string parsed directly.
        /// </summary>
        public static UInt32 GetColor(GuiResources gr, String value, UInt32 defaultColor)
        {
            if (String.IsNullOrEmpty(value)) return defaultColor;
            // Whatever gr returns is final, so defaultColor is never applied on this path.
            if (gr != null) return gr.GetColor(value);
            UInt32 result;
            // A failed parse falls through to defaultColor rather than throwing.
            if (KfColor.TryParseColor(value, out result)) return result;
            return defaultColor;
        }
    }
}
