/*
 * Named loggers check each message against one process-wide print level and write the ones that
 * pass to standard error, with a local time, the level and the logger name. LogManager hands out
 * one Logger per name, and each Logger asks ConsoleLogger both whether a level is enabled and
 * where to write. TimeLog is separate: named, bounded queues of time-stamped entries, measured
 * from each log's creation and kept in memory until dumped or cleared.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace Keysight.CommunicationsFabric.Protocol
{
	/// <summary>
	/// Ordered from most to least verbose. IsEnabled compares these values numerically, so the
	/// order matters.
	/// </summary>
	public enum LogLevel
	{
		Trace, Debug, Info, Warn, Error, Off
	}

	/// <summary>A named logger; messages at or above the console print level go to the console.</summary>
	public class Logger
	{
		public Logger(string name) { Name = name; }

		public string Name { get; private set; }

		public bool IsTraceEnabled { get { return ConsoleLogger.IsEnabled(LogLevel.Trace); } }
		public bool IsDebugEnabled { get { return ConsoleLogger.IsEnabled(LogLevel.Debug); } }

		public void Trace(string message) { Log(LogLevel.Trace, message, null); }
		public void Trace(string message, Exception e) { Log(LogLevel.Trace, message, e); }
		public void Debug(string message) { Log(LogLevel.Debug, message, null); }
		public void Debug(string message, Exception e) { Log(LogLevel.Debug, message, e); }
		public void Info(string message) { Log(LogLevel.Info, message, null); }
		public void Info(string message, Exception e) { Log(LogLevel.Info, message, e); }
		public void Warn(string message) { Log(LogLevel.Warn, message, null); }
		public void Warn(string message, Exception e) { Log(LogLevel.Warn, message, e); }
		public void Error(string message) { Log(LogLevel.Error, message, null); }
		public void Error(string message, Exception e) { Log(LogLevel.Error, message, e); }

		/// <summary>
		/// Disabled messages are dropped before any text is built. An exception is appended through
		/// its ToString, which includes the stack trace.
		/// </summary>
		private void Log(LogLevel level, string message, Exception e)
		{
			if (!ConsoleLogger.IsEnabled(level)) { return; }
			ConsoleLogger.Write(level, Name, e == null ? message : message + " " + e);
		}
	}

	public static class LogManager
	{
		private static readonly Dictionary<string, Logger> Loggers = new Dictionary<string, Logger>();

		/// <summary>
		/// Repeated names return the same Logger. A null name is stored under the key "" while the
		/// Logger keeps a null Name.
		/// </summary>
		public static Logger GetLogger(string name)
		{
			lock (Loggers) {
				if (!Loggers.TryGetValue(name ?? "", out Logger log)) {
					log = new Logger(name);
					Loggers[name ?? ""] = log;
				}
				return log;
			}
		}
	}

	/// <summary>Where log messages are printed: the console (standard error).</summary>
	public static class ConsoleLogger
	{
		public const string Warn = "Warn";

		private static LogLevel _printLevel = LogLevel.Info;

		/// <summary>Sets the lowest level printed, by name ("Trace", "Debug", "Info", "Warn", "Error", "Off").</summary>
		public static void SetPrintLevel(string level)
		{
			// Matching ignores case, and an unrecognised name leaves the current level unchanged.
			if (Enum.TryParse(level, true, out LogLevel parsed)) { _printLevel = parsed; }
		}

		/// <summary>
		/// Off itself is never printed, and setting the print level to Off silences every other
		/// level because they are all lower.
		/// </summary>
		internal static bool IsEnabled(LogLevel level) { return level >= _printLevel && level != LogLevel.Off; }

		internal static void Write(LogLevel level, string name, string message)
		{
			Console.Error.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0:HH:mm:ss.fff} {1} {2}: {3}", DateTime.Now, level, name, message));
		}
	}

	/// <summary>Records time stamps of events, to be dumped later (or printed at once when LogImmediate).</summary>
	public class TimeLog
	{
		private static readonly Dictionary<string, TimeLog> Instances = new Dictionary<string, TimeLog>();
		private readonly Queue<string> _entries = new Queue<string>();
		private readonly int _capacity;
		private readonly string _name;
		private readonly DateTime _start = DateTime.Now;

		/// <summary>Prints every stamp at once as well.</summary>
		public static bool LogImmediate { get; set; }

		private TimeLog(int capacity, string name)
		{
			_capacity = capacity;
			_name = name;
		}

		/// <summary>
		/// The capacity counts only when the name is first seen; later calls get the existing log
		/// with its original capacity.
		/// </summary>
		public static TimeLog GetInstance(int capacity, string name)
		{
			lock (Instances) {
				if (!Instances.TryGetValue(name, out TimeLog log)) {
					log = new TimeLog(capacity, name);
					Instances[name] = log;
				}
				return log;
			}
		}

		public static TimeLog Instance { get { return GetInstance(1000, "OS"); } }

		public void Stamp(string format, params object[] args)
		{
			string text = (args == null || args.Length == 0) ? format : string.Format(CultureInfo.InvariantCulture, format, args);
			// Each entry starts with the seconds since this log was created, with three decimals
			// in a 10-wide column, such as "     1.250 started".
			string entry = string.Format(CultureInfo.InvariantCulture, "{0,10:F3} {1}", (DateTime.Now - _start).TotalSeconds, text);
			lock (_entries) {
				_entries.Enqueue(entry);
				// Drops the oldest entries beyond the capacity. With capacity 1000, the 1001st
				// stamp pushes out the first; capacity 0 keeps nothing.
				while (_entries.Count > _capacity) { _entries.Dequeue(); }
			}
			if (LogImmediate) { Console.Error.WriteLine(_name + ": " + entry); }
		}

		public void Dump(Action<string> output)
		{
			string[] entries;
			// Entries are copied under the lock and written outside it, so a slow output does not
			// block threads that are stamping.
			lock (_entries) { entries = _entries.ToArray(); }
			foreach (string e in entries) { output(e); }
		}

		public void Clear()
		{
			lock (_entries) { _entries.Clear(); }
		}
	}
}
