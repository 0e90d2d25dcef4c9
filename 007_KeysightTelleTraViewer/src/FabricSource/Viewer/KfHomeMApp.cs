/*
 * Base for a home mini-app that publishes four plugin parameters, checks developer builds for a
 * newer app version, and builds and acts on the app menu. InitializeKfHome must run first, because
 * it stores the plugin, AppControl and Settings that the menu handlers, update paths and
 * SaveSettings use. Update checks and installs run on MThreadPool and report back by setting
 * parameters and calling PublishParameters, or through a home message dialog. The About screen is
 * a GenHomeAbout created on first use, tracked by IsAboutVisible and closed in MAppClose.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Keysight.CommunicationsFabric.Protocol;
using Keysight.TelleTra.AppLibrary;

namespace Keysight.TelleTra.Viewer {

	public abstract class KfHomeMApp : IHomeMApp, IMApp {
		protected ScalarParameter<bool> UpdateAvailable = new ScalarParameter<bool>("updateAvailable");
		protected ScalarParameter<string> UpdateRequest = new ScalarParameter<string>("updateRequest");
		protected ScalarParameter<bool> UpdateDownloading = new ScalarParameter<bool>("updateDownloading");
		protected ScalarParameter<ArgMap> HomeMessage = new ScalarParameter<ArgMap>("homeMessage");

		internal GenHomeAbout AboutMApp;

		private MPlugin _plugin;
		private ArgMap _initParms;
		private Logger _log = LogManager.GetLogger("KfHomeMApp");
		private ArgMap _sysProps;

		/// <summary>
		/// Maps OS.Instance.PlatformName to the segment used in the platform-specific appConfig key
		/// for the update manifest URL.
		/// </summary>
		private readonly Dictionary<string, string> PlatformToKey = new Dictionary<string, string>() {
			{"android", "Android"},
			{"ios", "iOS"},
			{"dotnet", "WPF"},
		};


		protected IAppControl AppControl { get; set; }
		protected string LatestUpdateUrl { get; set; }
		protected string AppChooserUrl { get; set; }
		protected ArgMap Settings { get; private set; }
		protected bool IsAboutVisible { get; set; }

		/// <summary>
		/// Empty until InitializeKfHome sets the plugin. For local node n1 and plugin Home, the
		/// path is "//n1/i/Home".
		/// </summary>
		public virtual ArgMap MAppInfo {
			get {
				ArgMap result = new ArgMap();
				if (_plugin != null) {
					result["name"] = _plugin.PluginName;
					result["path"] = "//" + CommunicationManager.Instance.LocalNodeId + "/i/" + _plugin.PluginName;
				}
				return result;
			}
		}

		/// <summary>
		/// These values are the codes that menu items carry and that MAppHandleMenuPress switches
		/// on.
		/// </summary>
		public enum MenuCodes {
			InstallLatest = 10,
			InstallChooser = 11,
			ForceCrash = 12,
			About = 13,
			Screenshot = 14,
			Feedback = 15,
			DevOptions = 16
		}

		public abstract void MAppInit(ArgMap initParms);
		public abstract void MAppStatusChange(ArgMap statusMap);
		public virtual void MAppPause() { }
		public virtual void MAppResume() { }
		public virtual void MAppStart() { }
		public virtual void MAppStop() { }
		public virtual void MAppActive() { }

		public virtual void InitializeKfHome(MPlugin mPlugin, ArgMap initParms) {
			_plugin = mPlugin;
			_initParms = initParms;

			// The init map must carry the app control under this key, because SystemProperties is
			// read from it below.
			AppControl = (IAppControl)initParms["IMAppInit_appControl"];
			Settings = OS.Instance.GetSettings("home");
			DatumHandler.AddLocalPubToCache("_System_DeveloperProperties", DeveloperOptions.LocalPublicationPayload);

			_sysProps = AppControl.SystemProperties;
			var isDeveloperBuild = _sysProps.GetBool("isDeveloperBuild", false);
			// Only developer builds get update and chooser URLs. Otherwise both stay null, which
			// hides the Install menu items and makes an update request do nothing.
			if (isDeveloperBuild) {
				LatestUpdateUrl = _sysProps.GetString("updateManifestUrl");
				// Falls back to a per-platform key. On platform "android" the lookup becomes
				// appConfig|Android|updateManifestUrl, and an unlisted platform leaves the URL
				// null.
				if (LatestUpdateUrl == null && PlatformToKey.ContainsKey(OS.Instance.PlatformName)) {
					var key = PlatformToKey[OS.Instance.PlatformName];
					LatestUpdateUrl = _sysProps.GetString($"appConfig|{key}|updateManifestUrl");
				}
				AppChooserUrl = _sysProps.GetString("appChooserUrl", "https://mbuild.example/alpo");
			}

			// Each parameter gets its initial value before it is registered with the plugin.
			UpdateAvailable.Value = false;
			_plugin.RegisterParameter(UpdateAvailable);
			UpdateRequest.Value = "";
			_plugin.RegisterParameter(UpdateRequest);
			UpdateDownloading.Value = false;
			_plugin.RegisterParameter(UpdateDownloading);
			_plugin.RegisterParameter(HomeMessage);
			UpdateRequest.OnParameterChanged += onUpdateRequestChange;

			OS.Instance.TimeLog.Stamp("KfHome: Starting update check using {0}", LatestUpdateUrl);
			// The manifest download runs off the calling thread, and only a newer version sets
			// UpdateAvailable and publishes it.
			if (isDeveloperBuild && LatestUpdateUrl != null) {
				MThreadPool.QueueUserWorkItem(() => {
					var updateAvailable = IsMAppUpdateNewer(LatestUpdateUrl);
					if (updateAvailable) {
						UpdateAvailable.Value = true;
						_plugin.PublishParameters();
						OS.Instance.LogEvent("AutoUpdateDisplayed");
					}
				});
			}
		}

		public virtual void MAppClose() {
			// The field is cleared before closing, so a later About press builds a fresh instance
			// even if closing the old one throws.
			var aboutMApp = AboutMApp;
			AboutMApp = null;
			if (aboutMApp != null) {
				aboutMApp.MAppClose();
			}
		}

		public virtual void MAppPopped(int mAppLevel) {
			// Any pop is taken to mean the About screen is gone, which lets About push it again.
			IsAboutVisible = false;
		}

		/// <summary>
		/// Each item is an ArgMap with a code and a label. An item appears only when its appConfig
		/// option exists or the developer flag allows it, in the order built here.
		/// </summary>
		public virtual IList<ArgMap> MAppGetAppMenu() {
			var result = new List<ArgMap>();
			var isDeveloper = Platform.Instance.SystemProperties.GetBool("isDeveloperBuild", false);
			var config = Platform.Instance.AppConfig;
			if (config["Options|Screenshot"] != null) {
				ArgMap item = new ArgMap();
				item["code"] = MenuCodes.Screenshot;
				item["label"] = "Screenshot";
				result.Add(item);
			}
			if (config["Options|About"] != null) {
				ArgMap item = new ArgMap();
				item["code"] = MenuCodes.About;
				item["label"] = "About";
				result.Add(item);
			}
			if (config["Options|SendFeedback"] != null) {
				ArgMap item = new ArgMap();
				item.Put("code", MenuCodes.Feedback);
				item.Put("label", "Send Feedback");
				result.Add(item);
			}
			if (isDeveloper && LatestUpdateUrl != null) {
				ArgMap item = new ArgMap();
				item["code"] = (int)MenuCodes.InstallLatest;
				item["label"] = "Install Latest";
				result.Add(item);
			}
			if (isDeveloper && AppChooserUrl != null) {
				ArgMap item = new ArgMap();
				item["code"] = (int)MenuCodes.InstallChooser;
				item["label"] = "Install Other";
				result.Add(item);
			}
			// Dev Options also appears on non-developer builds when the OS is in developer mode.
			if (OS.Instance.IsDeveloperMode || isDeveloper) {
				ArgMap item = new ArgMap();
				item["code"] = (int)MenuCodes.DevOptions;
				item["label"] = "Dev Options";
				result.Add(item);
			}
			if (isDeveloper) {
				ArgMap item = new ArgMap();
				item.Put("code", MenuCodes.ForceCrash);
				item.Put("label", "Force crash");
				result.Add(item);
			}
			return result;
		}

		public virtual void MAppHandleMenuPress(int code, string label) {
			switch (code) {
				case (int)MenuCodes.InstallLatest:
					if (IsAboutVisible) {
						AppControl.PopMApp(-1);
					}
					UpdateMApp(LatestUpdateUrl);
					break;
				case (int)MenuCodes.InstallChooser:
					if (IsAboutVisible) {
						AppControl.PopMApp(-1);
					}
					if (AppChooserUrl != null) {
						Platform.Instance.StartBrowser(AppChooserUrl);
					}
					break;
				case (int)MenuCodes.About:
					// About is built on first press and pushed only when it is not already
					// showing, so repeated presses do not stack copies.
					if (AboutMApp == null) {
						InitAbout();
					}
					if (!IsAboutVisible) {
						GenHomeAbout aboutMApp = AboutMApp;
						if (aboutMApp != null) {
							IsAboutVisible = true;
							var homeAboutInfo = aboutMApp.MAppInfo;
							AppControl.PushMApp(homeAboutInfo);
						}
					}
					break;
				case (int)MenuCodes.ForceCrash:
					OS.Instance.LogEvent("Forcing crash");
					// The exception is thrown on a fresh thread where nothing catches it, so it
					// goes unhandled and the process terminates.
					new System.Threading.Thread(() => { throw new Exception("Forced crash by menu"); }).Start();
					break;
				case (int)MenuCodes.Screenshot:
					Platform.Instance.SaveScreenshot(true);
					break;
				case (int)MenuCodes.Feedback:
					SendFeedbackEmail();
					break;
				case (int)MenuCodes.DevOptions:
					var showDevOptions = new ArgMap();
					showDevOptions["value"] = "DeveloperOptions";
					CommunicationManager.Instance.PublishLocal("_System_PageSelect", showDevOptions);
					break;
			}
		}

		private void InitAbout() {
			OS.Instance.TimeLog.Stamp("KfHome: Initializing HomeAbout");
			AboutMApp = new GenHomeAbout();
			// Copies the home's own init parameters and overrides the communication manager and
			// app control entries for the About mini-app.
			ArgMap aboutMAppParms = new ArgMap(_initParms);
			aboutMAppParms["IMAppInit_cm"] = CommunicationManager.Instance;
			aboutMAppParms["IMAppInit_appControl"] = AppControl;
			AboutMApp.MAppInit(aboutMAppParms);
			OS.Instance.TimeLog.Stamp("KfHome: HomeAbout done");
		}

		/// <summary>
		/// Address and subject come from the SendFeedback option's Parms in appConfig, and the body
		/// is left empty.
		/// </summary>
		private void SendFeedbackEmail() {
			var address = Platform.Instance.AppConfig.GetString("Options|SendFeedback|Parms|emailAddress");
			var subject = Platform.Instance.AppConfig.GetString("Options|SendFeedback|Parms|emailSubject",
				String.Empty);
			Platform.Instance.RunOnMainThread(() => {
				Platform.Instance.ComposeEmail(new[] { address }, subject, string.Empty);
			});
		}

		/// <summary>
		/// Shows a single-button OK dialog by replacing the homeMessage parameter and publishing
		/// it, with icon and button2 left empty.
		/// </summary>
		private void ShowHomeMessage(string message, string title) {
			HomeMessage.Value = new ArgMap() {
				{"message", message},
				{"title", title},
				{"button1", "OK"},
				{"visibility", "visible"},
				{"icon", ""},
				{"button2", ""}
			};
			_plugin.PublishParameters();
		}

		/// <summary>
		/// A null URL only shows an error message. Otherwise the install runs on MThreadPool, with
		/// updateDownloading true for its whole duration.
		/// </summary>
		protected virtual void UpdateMApp(string updateUrl) {
			if (updateUrl == null) {
				ShowHomeMessage("An update URL has not been defined.  Is this a Debug build?", "Update error");
				return;
			}
			MThreadPool.QueueUserWorkItem(() => {
				_log.Warn($"Updating app to url {updateUrl}");
				OS.Instance.TimeLog.Stamp("KfHome: Loading app update from {0}", updateUrl);
				UpdateDownloading.Value = true;
				_plugin.PublishParameters();
				// Failure is reported either by a false return or by an exception. In both cases
				// the downloading flag is reset below, since the catch takes every exception.
				try {
					var sucess = Platform.Instance.DownloadInstallApp(updateUrl);
					if (!sucess) {
						_log.Error($"Failed to download and install app: {updateUrl}");
						ShowHomeMessage($"Error loading update from {updateUrl}", "Update Error");
					}

				} catch (Exception ex) {
					_log.Error("Exception installing app: ", ex);
					OS.Instance.TimeLog.Stamp("KfHome: Error loading app update: {0}", ex.Message);
					ShowHomeMessage($"Error loading update from {updateUrl}. {ex.Message}", "Update Error");
				}

				UpdateDownloading.Value = false;
				_plugin.PublishParameters();
			});
		}

		/// <summary>
		/// Returns true when either the manifest's versionCode or its buildTimestamp exceeds the
		/// running app's. For example, current 40/1000 against update 40/1001 gives true, and so
		/// does update 41/900, because the two tests are ORed.
		/// </summary>
		internal protected virtual bool IsMAppUpdateNewer(string updateUrl) {
			OS.Instance.TimeLog.Stamp("Starting update check");
			var updateInfo = CommunicationUtilities.DownloadJson(updateUrl);
			OS.Instance.TimeLog.Stamp("Update download complete");
			int errCode = updateInfo.GetInt("errCode", 0);
			// A nonzero errCode ends the check as not newer, after it is logged and shown in an
			// error dialog.
			if (errCode != 0) {
				OS.Instance.LogEvent($"Failed checking if update available from {updateUrl} with error={errCode}",
					updateInfo);
				ShowHomeMessage($"Failed checking if update available from {updateUrl} with error={errCode}", "Update Error");
				return false;
			}
			long updateTs = updateInfo.GetLong("versionCode");
			long updateBldTs = updateInfo.GetLong("buildTimestamp");

			ArgMap sysProps = Platform.Instance.SystemProperties;
			long currentTs = sysProps.GetLong("versionCode");
			long currentBldTs = sysProps.GetLong("buildTimestamp");
			// The current values and the URL are added to updateInfo only for the AutoUpdateCheck
			// log event.
			updateInfo["appVersionCode"] = currentTs;
			updateInfo["appBuildTs"] = currentBldTs;
			updateInfo["updateUrl"] = updateUrl;
			OS.Instance.LogEvent("AutoUpdateCheck", updateInfo);
			OS.Instance.TimeLog.Stamp("Update check complete: {0}", updateInfo);
			return (currentTs < updateTs || currentBldTs < updateBldTs);
		}

		/// <summary>
		/// Requires Settings from InitializeKfHome. It merges newSettings in with Add and persists
		/// the whole map under "home", and null input just re-saves. Locking on Settings serializes
		/// concurrent saves.
		/// </summary>
		public virtual void SaveSettings(ArgMap newSettings) {
			lock (Settings) {
				if (newSettings != null) {
					Settings.Add(newSettings);
				}
				OS.Instance.PutSettings("home", Settings);
			}
		}

		/// <summary>
		/// Any change hides the update prompt first. Only "yes", ignoring case, starts an install,
		/// and only when a manifest URL is known. The request is then reset to empty.
		/// </summary>
		private void onUpdateRequestChange(Object o, ParameterEventArgs args) {
			UpdateAvailable.Value = false;
			_plugin?.PublishParameters();
			var update = Convert.ToString(args.Parameter.Value, CultureInfo.InvariantCulture);
			if ("yes".Equals(update, StringComparison.InvariantCultureIgnoreCase) && LatestUpdateUrl != null) {
				UpdateMApp(LatestUpdateUrl);
			}
			UpdateRequest.Value = "";
		}
	}
}
