/*
 * Keeps developer settings stored under "_System_Settings" and exposes them through the local
 * publish/subscribe channel "_System_DeveloperProperties". InitializeSubscriptions creates a
 * single instance under a lock and registers its two handlers; reading LocalPublicationPayload
 * also triggers that registration. DeveloperPropertiesHandler splits each incoming message into
 * action, edit and command sections, and keeps the property being edited in the instance between
 * messages. Changes are written back to the stored settings, applied to static time-log flags, and
 * republished as a list of id/text pairs. Time-log sharing builds the text on the calling thread,
 * then writes and shares the file on a pool thread.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using Keysight.CommunicationsFabric.Protocol;
using Keysight.TelleTra.AppLibrary;

namespace Keysight.TelleTra.Viewer
{
    public class DeveloperOptions
    {
        /// <summary>
        /// Guards the lazy creation of Instance so the handlers are subscribed only once, even when
        /// several threads call InitializeSubscriptions.
        /// </summary>
        private static Object _lock = new Object();
        private static DeveloperOptions Instance { get; set; }

        /// <summary>
        /// EditId and EditValue carry the property being edited across separate messages, because
        /// an edit message may supply only the id or only the text.
        /// </summary>
        private String EditId { get; set; } = null;
        private String EditValue { get; set; } = null;

        /// <summary>
        /// Flags are read again from the stored settings on each call, so a committed edit or a
        /// settings message takes effect at once.
        /// </summary>
        private static void ApplySystemSettings()
        {
            ArgMap settings = OS.Instance.GetSettings("_System_Settings") ?? new ArgMap();

            TimeLog.LogImmediate = settings.GetBool("_SystemTimelogImmediate");
            KfMApp.TimeLogEnabled = settings.GetBool("_LogKfMapp");
            DatumHandler.TimeLogEnabled = settings.GetBool("_LogDatumHandler");
        }

        /// <summary>
        /// Each stored setting becomes one item with its key as "id" and its value's ToString as
        /// "text". For example, a setting "_LogKfMapp" stored as the string "true" yields one item
        /// with id "_LogKfMapp" and text "true".
        /// </summary>
        public static ArgMap LocalPublicationPayload
        {
            get
            {
                // Subscribing first means the first read of this payload also registers the
                // handlers that answer later edits.
                InitializeSubscriptions();

                ArgMap settings = OS.Instance.GetSettings("_System_Settings") ?? new ArgMap();
                ApplySystemSettings();

                ArgList list = new ArgList();
                foreach (String key in settings.Keys)
                {
                    Object value = settings[key];
                    ArgMap item = new ArgMap();
                    item["id"] = key;
                    item["text"] = value.ToString();
                    list.Add(item);
                }

                return new ArgMap { ["list"] = list };
            }
        }

        public void Publish()
        {
            ArgMap map = new ArgMap();
            // Uses the same "value|value" key that DeveloperPropertiesHandler reads incoming
            // messages from.
            map["value|value"] = LocalPublicationPayload;
            CommunicationManager.Instance.PublishLocal("_System_DeveloperProperties", map);
        }

        private static String _tempPath = null;
        public static String TempPath
        {
            get
            {
                // The path is computed once, and the Export directory is created on first use.
                if (_tempPath == null)
                {
                    _tempPath = Path.Combine(OS.Instance.AppDocumentDirectory, "Export");
                    if (!Directory.Exists(_tempPath))
                        Directory.CreateDirectory(_tempPath);
                }
                return _tempPath;
            }
        }

        public static void InitializeSubscriptions()
        {
            lock (_lock)
            {
                // Only the first call creates the instance and subscribes; later calls do nothing.
                if (Instance == null)
                {
                    Instance = new DeveloperOptions();

                    CommunicationManager.Instance.AddLocalSubscriber("_System_DeveloperProperties", Instance.DeveloperPropertiesHandler);
                    CommunicationManager.Instance.AddLocalSubscriber("_System_Settings", Instance.SystemSettingsHandler);
                }
            }
        }

        public void SystemSettingsHandler(String destination, ArgMap payload)
        {
            // A settings change re-applies the flags, then republishes the list so subscribers see
            // the new values.
            ApplySystemSettings();
            Publish();
        }

        public void DeveloperPropertiesHandler(String destination, ArgMap payload)
        {
            // Messages without this section are ignored.
            ArgMap payloadMap = payload.GetArgMap("value|value");
            if (payloadMap == null)
                return;

            ArgMap action = payloadMap.GetArgMap("action");
            if (action != null)
            {
                String request = action.GetString("value|request");
                String id = action.GetString("id");

                ArgMap settings = OS.Instance.GetSettings("_System_Settings") ?? new ArgMap();

                // Delete saves the reduced settings and republishes the list. Edit loads the
                // current value, or an empty string if the key is absent, publishes it and
                // switches to the edit page.
                if ("delete" == request && id != null)
                {
                    settings.Remove(id);
                    OS.Instance.PutSettings("_System_Settings", settings);
                    Publish();
                }
                else if ("edit" == request && id != null)
                {
                    this.EditId = id;
                    this.EditValue = settings.GetString(id, "");
                    PubEditValues();
                    SelectEditPage();
                }
            }

            // The action, edit and command sections are independent, so one payload may carry
            // several; they run in that order.
            ArgMap edit = payloadMap.GetArgMap("edit");
            if (edit != null)
            {
                // A missing id or text keeps the previous value, so partial updates build up until
                // a commit.
                this.EditId = edit.GetString("id", this.EditId);
                this.EditValue = edit.GetString("text", this.EditValue);

                String editAction = edit.GetString("action");
                // Commit stores the value under EditId, applies the flags and sends a back-button
                // message to leave the edit page; the list is republished whether or not this was
                // a commit.
                if ("commit" == editAction)
                {
                    ArgMap settings = OS.Instance.GetSettings("_System_Settings") ?? new ArgMap();
                    settings[this.EditId] = this.EditValue;
                    OS.Instance.PutSettings("_System_Settings", settings);

                    ApplySystemSettings();

                    ArgMap backMap = new ArgMap();
                    backMap.Put("value", "true");
                    CommunicationManager.Instance.PublishLocal("_System_BackButton", backMap);
                }

                Publish();
            }

            ArgMap command = payloadMap.GetArgMap("command");
            if (command != null)
            {
                String commandAction = command.GetString("action");
                if ("add" == commandAction)
                {
                    // Add opens the edit page with the placeholder id "newProperty" and empty
                    // text; an edit message can then replace both.
                    this.EditId = "newProperty";
                    this.EditValue = "";
                    PubEditValues();
                    SelectEditPage();
                }
                else if ("TimelogToConsole" == commandAction)
                {
                    // Lines containing "batteryIcon" are skipped, and the log is cleared after
                    // dumping.
                    OS.Instance.TimeLog.Dump(s => { if (!s.Contains("batteryIcon")) Console.WriteLine(s); });
                    OS.Instance.TimeLog.Clear();
                }
                else if ("TimelogToShare" == commandAction)
                {
                    ShareTimelog();
                }
                else if ("TimelogShareDelayed" == commandAction)
                {
                    // The delayed share waits 10 seconds on a pool thread, so the current handler
                    // is not blocked.
                    System.Threading.ThreadPool.QueueUserWorkItem(x =>
                    {
                        System.Threading.Thread.Sleep(10000);
                        ShareTimelog();
                    });
                }
                else if ("Crash" == commandAction)
                {
                    OS.Instance.LogEvent("User forced crash via developer option");
                    // The exception is thrown on a thread-pool thread, where an unhandled
                    // exception ends the process.
                    System.Threading.ThreadPool.QueueUserWorkItem(x =>
                    {
                        throw new Exception("User forced crash via developer option");
                    });
                }
                else if ("LogGCMem" == commandAction)
                {
                    OS.Instance.LogEvent("User forced GC log via developer option");
                    // Passing true lets the runtime collect garbage before measuring; the figure
                    // is logged, stamped and published under "totalMemory".
                    Int64 gcMem = GC.GetTotalMemory(true);
                    OS.Instance.LogEvent("GC Total=" + gcMem);
                    OS.Instance.TimeLog.Stamp("GC Total=" + gcMem);
                    ArgMap map = new ArgMap();
                    map["value|value|totalMemory"] = gcMem;
                    CommunicationManager.Instance.PublishLocal("_System_DeveloperProperties", map);
                }
            }
        }

        private static void ShareTimelog()
        {
            StringBuilder log = new StringBuilder();
            // The text starts with the system properties as indented JSON, followed by the
            // time-log lines, each ending in CRLF.
            log.Append(Json.Encode(Platform.Instance.SystemProperties, new ArgMap { ["indentOffset"] = 2 }));
            log.Append("\r\n");

            OS.Instance.TimeLog.Dump(s => { if (!s.Contains("batteryIcon")) { log.Append(s); log.Append("\r\n"); } });

            // The log text is complete before this point, so only the file write and the share run
            // on the pool thread.
            MThreadPool.QueueUserWorkItem(
                () =>
                {
                    String completeLog = log.ToString();

                    DateTime ts = DateTime.Now;
                    // The yyyyMMdd_HHmmss timestamp orders file names by time; two shares in the
                    // same second use the same path.
                    String filename = "TimeLog-" + ts.ToLocalTime().ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture);
                    String timeLogPath = Path.Combine(TempPath, filename + ".txt");
                    using (StreamWriter writer = new StreamWriter(timeLogPath))
                    {
                        writer.Write(completeLog);
                    }

                    Platform.Instance.ShareFile("Keysight Developer Timelog", completeLog, timeLogPath, "text/plain", null, null);
                });
        }

        private void SelectEditPage()
        {
            ArgMap map = new ArgMap();
            // Asks the page selector to show the "DeveloperEdit" page.
            map.Put("value|value", "DeveloperEdit");
            CommunicationManager.Instance.PublishLocal("_System_PageSelect", map);
        }
        private void PubEditValues()
        {
            ArgMap map = new ArgMap();
            ArgMap edit = new ArgMap();

            edit["id"] = this.EditId;
            edit["text"] = this.EditValue;

            // The nested key lets subscribers find the id and text under the edit section.
            map["value|value|edit"] = edit;
            CommunicationManager.Instance.PublishLocal("_System_DeveloperProperties", map);
        }
    }
}
