using System;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;

namespace Keysight.CommunicationsFabric.Protocol
{
	public static class CommunicationUtilities
	{
		private static readonly Stopwatch Clock = Stopwatch.StartNew();

		/// <summary>Monotonic time in TimeSpan ticks (100 ns) since the process started.</summary>
		public static long GetRelativeTimeTicks()
		{
			return Clock.Elapsed.Ticks;
		}

		public static long GetRelativeTimeMilliseconds()
		{
			return Clock.ElapsedMilliseconds;
		}

		/// <summary>The bytes of the assembly's embedded resource whose name ends with <paramref name="name"/>, or null.</summary>
		public static byte[] GetResource(Assembly assembly, string name)
		{
			if (assembly == null || name == null) { return null; }
			foreach (string res in assembly.GetManifestResourceNames()) {
				if (res.Equals(name, StringComparison.OrdinalIgnoreCase) || res.EndsWith(name, StringComparison.OrdinalIgnoreCase)) {
					using (Stream s = assembly.GetManifestResourceStream(res)) {
						return ReadAllBytes(s);
					}
				}
			}
			return null;
		}

		/// <summary>Looks for the resource in every loaded assembly.</summary>
		public static byte[] GetResource(string name)
		{
			foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies()) {
				if (a.IsDynamic) { continue; }
				byte[] bytes = GetResource(a, name);
				if (bytes != null) { return bytes; }
			}
			return null;
		}

		public static byte[] ReadAllBytes(Stream stream)
		{
			if (stream == null) { return null; }
			using (MemoryStream ms = new MemoryStream()) {
				stream.CopyTo(ms);
				return ms.ToArray();
			}
		}

		/// <summary>Topics are kept without a leading '/'.</summary>
		public static string FixTopic(string topic)
		{
			if (topic != null && topic.StartsWith("/", StringComparison.Ordinal)) {
				return topic.Substring(1);
			}
			return topic;
		}

		/// <summary>Downloads and decodes a JSON map; on failure the map holds "errCode" (non-zero) and "errMsg".</summary>
		public static ArgMap DownloadJson(string url)
		{
			try {
				using (HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(20) }) {
					string text = client.GetStringAsync(url).GetAwaiter().GetResult();
					return Json.DecodeToMap(text) ?? new ArgMap { { "errCode", -2 }, { "errMsg", "Not a JSON map" } };
				}
			} catch (Exception e) {
				return new ArgMap { { "errCode", -1 }, { "errMsg", e.Message } };
			}
		}
	}

	public static class MUtilities
	{
		/// <summary>Hashes a password before it is stored or sent (SHA-256, lower-case hex).</summary>
		public static string PreHashPassword(string password)
		{
			byte[] hash = SHA256.HashData(Encoding.UTF8.GetBytes(password ?? ""));
			return Convert.ToHexString(hash).ToLowerInvariant();
		}
	}
}
