#pragma warning disable 1591
// Android resource ids of the viewer library. The app's Resource.Designer.cs (008 TelleTraViewerApp)
// assigns its ids into these fields; they start with the same numeric values.
namespace Keysight.TelleTra.Viewer.KfAndroid
{
    public partial class Resource
    {
        public partial class Color
        {
            public static int DarkBistraDarkMediumGray = 2131034113;
            public static int DarkBistraVeryDarkGray = 2131034112;
            public static int SplashScreenBg = 2131034118;
            /// <summary>
            /// C# is case-sensitive, so agilentBlue and agilentblue are separate fields with
            /// different ids, and callers get whichever one their spelling names.
            /// </summary>
            public static int agilentBlue = 2131034114;
            public static int agilentblue = 2131034117;
            public static int darkbistradarkmediumgray = 2131034116;
            public static int darkbistraverydarkgray = 2131034115;
        }

        public partial class Drawable
        {
            public static int kf_action_bar_background = 2130837505;
            public static int scrollbar = 2130837506;
            public static int splash = 2130837507;
            public static int splashbg = 2130837508;
            public static int splashwithbg = 2130837509;
        }

        public partial class Id
        {
            public static int mainContent = 2131230720;
            /// <summary>
            /// This shares its name with Layout.splashscreen but holds a different number, so the
            /// nested class in the reference decides which id comes back.
            /// </summary>
            public static int splashscreen = 2131230721;
        }

        public partial class Layout
        {
            public static int mviewer = 2130903040;
            public static int splashscreen = 2130903041;
        }

        public partial class Raw
        {
            public static int camera = 2130968576;
        }

        public partial class String
        {
            public static int ApplicationName = 2131099651;
            public static int Hello = 2131099650;
            public static int app_name = 2131099649;
            public static int app_title = 2131099648;
        }

        public partial class Style
        {
            public static int KfActionBar = 2131165184;
            public static int SplashDialogAnimation = 2131165186;
            public static int SplashScreen = 2131165187;
            /// <summary>
            /// Style.SplashScreenBg and Color.SplashScreenBg differ in value, so swapping the class
            /// prefix changes the resource kind.
            /// </summary>
            public static int SplashScreenBg = 2131165188;
            public static int kfAppTheme = 2131165185;
        }
    }
}

// The fabric's Android library resource ids (assigned by the same Resource.Designer.cs).
namespace Keysight.CommunicationsFabric.Protocol
{
    public partial class Resource
    {
        public partial class String
        {
            /// <summary>
            /// These start with the same numbers as the viewer's String.ApplicationName and Hello.
            /// They stay equal only while neither set is reassigned differently.
            /// </summary>
            public static int ApplicationName = 2131099651;
            public static int Hello = 2131099650;
        }
    }
}
