#pragma warning disable 1591

namespace Keysight.TelleTra.ViewerApp {
	
	
	/// <summary>
	///  Designer-generated class with references to application resource
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource {
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public static void UpdateIdValues() {
			global::Keysight.TelleTra.AppLibrary.Resource.String.ApplicationName = global::Keysight.TelleTra.ViewerApp.Resource.String.ApplicationName;
			global::Keysight.TelleTra.AppLibrary.Resource.String.Hello = global::Keysight.TelleTra.ViewerApp.Resource.String.Hello;
			global::Keysight.CommunicationsFabric.Protocol.Resource.String.ApplicationName = global::Keysight.TelleTra.ViewerApp.Resource.String.ApplicationName;
			global::Keysight.CommunicationsFabric.Protocol.Resource.String.Hello = global::Keysight.TelleTra.ViewerApp.Resource.String.Hello;
			global::Keysight.TelleTra.Viewer.KfAndroid.Resource.Color.DarkBistraDarkMediumGray = global::Keysight.TelleTra.ViewerApp.Resource.Color.DarkBistraDarkMediumGray;
			global::Keysight.TelleTra.Viewer.KfAndroid.Resource.Color.DarkBistraVeryDarkGray = global::Keysight.TelleTra.ViewerApp.Resource.Color.DarkBistraVeryDarkGray;
			global::Keysight.TelleTra.Viewer.KfAndroid.Resource.Color.SplashScreenBg = global::Keysight.TelleTra.ViewerApp.Resource.Color.SplashScreenBg;
			global::Keysight.TelleTra.Viewer.KfAndroid.Resource.Color.agilentBlue = global::Keysight.TelleTra.ViewerApp.Resource.Color.agilentBlue;
			global::Keysight.TelleTra.Viewer.KfAndroid.Resource.Color.agilentblue = global::Keysight.TelleTra.ViewerApp.Resource.Color.agilentblue;
			global::Keysight.TelleTra.Viewer.KfAndroid.Resource.Color.darkbistradarkmediumgray = global::Keysight.TelleTra.ViewerApp.Resource.Color.darkbistradarkmediumgray;
			global::Keysight.TelleTra.Viewer.KfAndroid.Resource.Color.darkbistraverydarkgray = global::Keysight.TelleTra.ViewerApp.Resource.Color.darkbistraverydarkgray;
			global::Keysight.TelleTra.Viewer.KfAndroid.Resource.Drawable.kf_action_bar_background = global::Keysight.TelleTra.ViewerApp.Resource.Drawable.kf_action_bar_background;
			global::Keysight.TelleTra.Viewer.KfAndroid.Resource.Drawable.scrollbar = global::Keysight.TelleTra.ViewerApp.Resource.Drawable.scrollbar;
			global::Keysight.TelleTra.Viewer.KfAndroid.Resource.Drawable.splash = global::Keysight.TelleTra.ViewerApp.Resource.Drawable.splash;
			global::Keysight.TelleTra.Viewer.KfAndroid.Resource.Drawable.splashbg = global::Keysight.TelleTra.ViewerApp.Resource.Drawable.splashbg;
			global::Keysight.TelleTra.Viewer.KfAndroid.Resource.Drawable.splashwithbg = global::Keysight.TelleTra.ViewerApp.Resource.Drawable.splashwithbg;
			global::Keysight.TelleTra.Viewer.KfAndroid.Resource.Id.mainContent = global::Keysight.TelleTra.ViewerApp.Resource.Id.mainContent;
			global::Keysight.TelleTra.Viewer.KfAndroid.Resource.Id.splashscreen = global::Keysight.TelleTra.ViewerApp.Resource.Id.splashscreen;
			global::Keysight.TelleTra.Viewer.KfAndroid.Resource.Layout.mviewer = global::Keysight.TelleTra.ViewerApp.Resource.Layout.mviewer;
			global::Keysight.TelleTra.Viewer.KfAndroid.Resource.Layout.splashscreen = global::Keysight.TelleTra.ViewerApp.Resource.Layout.splashscreen;
			global::Keysight.TelleTra.Viewer.KfAndroid.Resource.Raw.camera = global::Keysight.TelleTra.ViewerApp.Resource.Raw.camera;
			global::Keysight.TelleTra.Viewer.KfAndroid.Resource.String.ApplicationName = global::Keysight.TelleTra.ViewerApp.Resource.String.ApplicationName;
			global::Keysight.TelleTra.Viewer.KfAndroid.Resource.String.Hello = global::Keysight.TelleTra.ViewerApp.Resource.String.Hello;
			global::Keysight.TelleTra.Viewer.KfAndroid.Resource.String.app_name = global::Keysight.TelleTra.ViewerApp.Resource.String.app_name;
			global::Keysight.TelleTra.Viewer.KfAndroid.Resource.String.app_title = global::Keysight.TelleTra.ViewerApp.Resource.String.app_title;
			global::Keysight.TelleTra.Viewer.KfAndroid.Resource.Style.KfActionBar = global::Keysight.TelleTra.ViewerApp.Resource.Style.KfActionBar;
			global::Keysight.TelleTra.Viewer.KfAndroid.Resource.Style.SplashDialogAnimation = global::Keysight.TelleTra.ViewerApp.Resource.Style.SplashDialogAnimation;
			global::Keysight.TelleTra.Viewer.KfAndroid.Resource.Style.SplashScreen = global::Keysight.TelleTra.ViewerApp.Resource.Style.SplashScreen;
			global::Keysight.TelleTra.Viewer.KfAndroid.Resource.Style.SplashScreenBg = global::Keysight.TelleTra.ViewerApp.Resource.Style.SplashScreenBg;
			global::Keysight.TelleTra.Viewer.KfAndroid.Resource.Style.kfAppTheme = global::Keysight.TelleTra.ViewerApp.Resource.Style.kfAppTheme;
		}
		
		public partial class Attribute {
			
			static Attribute() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute() {
			}
		}
		
		public partial class Color {
			
			// aapt resource value: 0x7f050001
			public const int DarkBistraDarkMediumGray = 2131034113;
			
			// aapt resource value: 0x7f050000
			public const int DarkBistraVeryDarkGray = 2131034112;
			
			// aapt resource value: 0x7f050006
			public const int SplashScreenBg = 2131034118;
			
			// aapt resource value: 0x7f050002
			public const int agilentBlue = 2131034114;
			
			// aapt resource value: 0x7f050005
			public const int agilentblue = 2131034117;
			
			// aapt resource value: 0x7f050004
			public const int darkbistradarkmediumgray = 2131034116;
			
			// aapt resource value: 0x7f050003
			public const int darkbistraverydarkgray = 2131034115;
			
			static Color() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color() {
			}
		}
		
		public partial class Drawable {
			
			// aapt resource value: 0x7f020000
			public const int app_icon = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int kf_action_bar_background = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int scrollbar = 2130837506;
			
			// aapt resource value: 0x7f020003
			public const int splash = 2130837507;
			
			// aapt resource value: 0x7f020004
			public const int splashbg = 2130837508;
			
			// aapt resource value: 0x7f020005
			public const int splashwithbg = 2130837509;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		public partial class Id {
			
			// aapt resource value: 0x7f070000
			public const int mainContent = 2131230720;
			
			// aapt resource value: 0x7f070001
			public const int splashscreen = 2131230721;
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public partial class Layout {
			
			// aapt resource value: 0x7f030000
			public const int mviewer = 2130903040;
			
			// aapt resource value: 0x7f030001
			public const int splashscreen = 2130903041;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public partial class Raw {
			
			// aapt resource value: 0x7f040000
			public const int camera = 2130968576;
			
			static Raw() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Raw() {
			}
		}
		
		public partial class String {
			
			// aapt resource value: 0x7f060003
			public const int ApplicationName = 2131099651;
			
			// aapt resource value: 0x7f060002
			public const int Hello = 2131099650;
			
			// aapt resource value: 0x7f060001
			public const int app_name = 2131099649;
			
			// aapt resource value: 0x7f060000
			public const int app_title = 2131099648;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
		
		public partial class Style {
			
			// aapt resource value: 0x7f080000
			public const int KfActionBar = 2131165184;
			
			// aapt resource value: 0x7f080002
			public const int SplashDialogAnimation = 2131165186;
			
			// aapt resource value: 0x7f080003
			public const int SplashScreen = 2131165187;
			
			// aapt resource value: 0x7f080004
			public const int SplashScreenBg = 2131165188;
			
			// aapt resource value: 0x7f080001
			public const int kfAppTheme = 2131165185;
			
			static Style() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style() {
			}
		}
	}
}
#pragma warning restore 1591
