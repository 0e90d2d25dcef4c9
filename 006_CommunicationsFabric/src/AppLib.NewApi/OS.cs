/*
 * Chooses the platform implementation once, exposes it through Instance, and keeps per-application
 * settings, directories and event logging. The static constructor scans the loaded assemblies for
 * the first assembly-level OSAttribute. If it finds one, it instantiates that type and calls
 * Initialize; otherwise it falls back to Dummy. Setting ApplicationName fixes the application and
 * document subdirectories, with spaces removed from the name, and reloads settings.lxi from the
 * application directory. GetSettings and PutSettings read and write one app's section of that
 * file, and reads fall back to platform-specific old settings if the file was missing. LogEvent
 * stamps the time log, then forwards the event to the analytics logger, which defaults to a dummy.
 */
using System;
using System.Data.Common;
using System.IO;
using System.Reflection;
using Keysight.CommunicationsFabric.Protocol;

namespace Keysight.TelleTra.AppLibrary
{
	public abstract class OS
	{
		/// <summary>
		/// Assigned only by the static constructor, which falls back to Dummy, so it is non-null
		/// once the type is initialized.
		/// </summary>
		private static OS _os;

		internal abstract ArgMap ReadOldSettings();

		public abstract DbConnection CreateSqliteConnection(string dbPath);

		/// <summary>
		/// Simple timing capture utility for recording elapsed time at various stages
		/// </summary>
		public TimeLog TimeLog { get { return time; } }
		/// <summary>
		/// Runtime OS support object
		/// </summary>
		public static OS Instance { get { return _os; } }
		/// <summary>
		/// Whole decoded settings.lxi content, keyed by application name; replaced by ReadSettings
		/// and by a successful PutSettings.
		/// </summary>
		private ArgMap _Settings = new ArgMap();
		private TimeLog time = TimeLog.GetInstance(1000, "OS");

		/// <summary>
		/// A weakly-typed map of key-value pairs that is guaranteed to be available over the lifetime of the application.
		/// </summary>
		public ArgMap PlatformProperties { get; set; } = new ArgMap();

		protected OS()
		{
			// Subclasses may replace this My Documents default through the protected setter.
			UserDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
		}

		public virtual string PlatformName { get { return "unknown"; } }

		public string ApplicationDirectory
		{
			get
			{
				// Before ApplicationName is set, the base directory is returned; afterwards "My
				// App" maps to the subdirectory "MyApp".
				if (_appName == null)
				{
					return _applicationDirectory;
				}
				else
				{
					return Path.Combine(_applicationDirectory, _appName.Replace(" ", ""));
				}
			}
			protected set { _applicationDirectory = value; }
		}

		public string AppDocumentDirectory
		{
			get
			{
				if (_appName == null)
				{
					return UserDirectory;
				}
				else
				{
					// If application name has changed, any subsequent uses of this will yield a new directory
					return Path.Combine(UserDirectory, _appName.Replace(" ", ""));
				}
			}
		}

		public string UserDirectory
		{
			get { return _userDirectory; }
			protected set { _userDirectory = value; }
		}

		/// <summary>
		/// Assigned only when settings.lxi was missing at ReadSettings; GetSettings uses it as the
		/// second fallback.
		/// </summary>
		private Keysight.CommunicationsFabric.Protocol.ArgMap _oldSettings;
		private string _appName;
		private string _applicationDirectory;
		private string _userDirectory;

		public string ApplicationName
		{
			set
			{
				// _appName must be set first, because ReadSettings builds its path from
				// ApplicationDirectory, which depends on it.
				_appName = value;
				ReadSettings();
			}
		}

		public bool IsDeveloperMode { get; set; }

		internal void ReadSettings()
		{
			string settingsPath = Path.Combine(ApplicationDirectory, "settings.lxi");
			if (!File.Exists(settingsPath))
			{
				LogEvent("SettingsFileNotFound", new ArgMap { { "filePath", settingsPath } });
				try
				{
					// If this throws, the message goes to the console and _oldSettings keeps its
					// earlier value.
					_oldSettings = ReadOldSettings();
				}
				catch (Exception e)
				{
					Console.WriteLine("Exception reading old settings: " + e.Message);
				}
				_Settings = new Keysight.CommunicationsFabric.Protocol.ArgMap();
				return;
			}

			try
			{
				byte[] fileContent = File.ReadAllBytes(settingsPath);
				_Settings = LxiBinaryObjectCoder.ArgMapFromBytes(fileContent);
			}
			catch (Exception e)
			{
				LogEvent("ReadSettingsFailed", new ArgMap { { "filePath", settingsPath }, { "error", e.Message } });
				// An unreadable file yields an empty map, so GetSettings then falls back to
				// _oldSettings or an empty map.
				_Settings = ArgMap.Empty;
			}
		}

		public Keysight.CommunicationsFabric.Protocol.ArgMap GetSettings(string mAppName)
		{
			// Lookup order is the app's own section, then old settings, then empty; the deep clone
			// keeps caller edits out of the cached settings.
			return (_Settings.GetArgMap(mAppName) ?? _oldSettings ?? ArgMap.Empty).DeepClone();
		}

		public void PutSettings(string mAppName, Keysight.CommunicationsFabric.Protocol.ArgMap settings)
		{
			string settingsPath = Path.Combine(ApplicationDirectory, "settings.lxi");
			// _Settings is reassigned only after the file write succeeds; on failure the event is
			// logged and the in-memory settings stay as they were.
			ArgMap newSettings = new ArgMap(_Settings);
			newSettings[mAppName] = settings.DeepClone();
			try
			{
				// Creates the application directory on the first save.
				Directory.CreateDirectory(Path.GetDirectoryName(settingsPath));
				byte[] bytes = LxiBinaryObjectCoder.EncodeToBytes(newSettings);
				File.WriteAllBytes(settingsPath, bytes);
				_Settings = newSettings;
			}
			catch (Exception)
			{
				LogEvent("WriteSettingsFailed", new ArgMap { { "filePath", settingsPath } });
			}
		}

		public DeviceDiscovery DeviceDiscovery { get; protected set; }

		private AnalyticsLogger _aLogger;

		public AnalyticsLogger AnalyticsLogger
		{
			get
			{
				// Lazily substitutes a DummyLogger so LogEvent works before any logger is
				// assigned.
				if (_aLogger == null)
				{
					_aLogger = new AnalyticsLogger.DummyLogger();
				}
				return _aLogger;
			}
			set { _aLogger = value; }
		}

		public virtual void LogEvent(string eventName)
		{
			LogEvent(eventName, null);
		}

		public virtual void LogEvent(string eventName, ArgMap additionalInfo)
		{
			time.Stamp(eventName);
			AnalyticsLogger.LogEvent(eventName, additionalInfo);
		}

		static OS()
		{
			// setup the underlying OS for the AppLibrary
			OSAttribute osAttribute = null;
			// Only assemblies already loaded when OS is first touched are scanned, and the first
			// one carrying the attribute wins.
			foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
			{
				osAttribute = (OSAttribute)Attribute.GetCustomAttribute(assembly, typeof(OSAttribute));
				if (osAttribute != null)
				{
					break;
				}
			}
			_os = null;
			if (osAttribute != null)
			{
				_os = (OS)Activator.CreateInstance(osAttribute.OSType);
				// Initialize runs before Instance can be read by callers.
				_os.Initialize();
			}
			else
			{
				_os = new Dummy();
			}
		}

		internal virtual void Initialize()
		{
		}

		public virtual void SendSms(string destination, string source, string message)
		{
		}

		public virtual void EnableBluetooth(Action<bool> onEnableComplete)
		{
			// The base platform has no Bluetooth, so it reports failure synchronously.
			if (onEnableComplete != null)
			{
				onEnableComplete(false);
			}
		}

		public virtual IBitmap BitmapFromBytes (byte[] data)
		{
			throw new NotImplementedException ();
		}
		#region Private helper class

		/// <summary>
		/// Fallback platform: dummy device discovery, an application directory equal to the user
		/// directory, and no SQLite support.
		/// </summary>
		internal class Dummy : OS
		{
			public Dummy()
			{
				DeviceDiscovery = new DeviceDiscovery.Dummy();
				ApplicationDirectory = UserDirectory;
			}

			internal override ArgMap ReadOldSettings()
			{
				return new ArgMap();
			}

			public override DbConnection CreateSqliteConnection(string dbpath)
			{
				throw new NotImplementedException();
			}
		}
		#endregion
	}

	#region attributes
	/// <summary>
	/// Names the OS subclass to instantiate; Activator.CreateInstance needs that type to have a
	/// public parameterless constructor.
	/// </summary>
	[AttributeUsage(AttributeTargets.Assembly)]
	internal sealed class OSAttribute : Attribute
	{
		public OSAttribute(Type osType)
		{
			OSType = osType;
		}

		public Type OSType { get; private set; }
	}
	#endregion
}
