/*
 * Shared setup for the fabric tests. GuiZip builds an in-memory zip with a layout and metadata.
 * TestPlugin initializes an MPlugin with that zip and a ManualScheduler, registers a scalar
 * "/Volts" and a vector "/Trace", then starts it. CallAndWait turns the callback-based Call into a
 * blocking call, and TopicProbe lets a test block until a topic message passes a check. WaitMs
 * bounds every wait, so a fabric that never answers fails a test instead of hanging it.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using Keysight.CommunicationsFabric.Protocol;
using Keysight.TelleTra.AppLibrary;

namespace CommunicationsFabric.Tests
{
	/// <summary>What the tests share: a plug-in as the Scope sets one up, and a blocking service call.</summary>
	internal static class FabricTestHelpers
	{
		public const int WaitMs = 5000;

		/// <summary>A GUI zip such as a plug-in ships: a layout and the metadata.</summary>
		public static byte[] GuiZip()
		{
			MemoryStream ms = new MemoryStream();
			ZipStorer zip = ZipStorer.Create(ms, "");
			zip.AddStream(ZipStorer.Compression.Deflate, "res/layout/main.xml",
				new MemoryStream(Encoding.UTF8.GetBytes("<LinearLayout><TextView text=\"{remote /Volts}\"/></LinearLayout>")), DateTime.Now, "");
			zip.AddStream(ZipStorer.Compression.Deflate, "res/metadata.json",
				new MemoryStream(Encoding.UTF8.GetBytes("{\"viewerRequirements\": {\"versionCode\": {\"min\": 3}}}")), DateTime.Now, "");
			// Close writes the zip's central directory, so the bytes have to be taken only after
			// it.
			zip.Close();
			return ms.ToArray();
		}

		public class TestPlugin
		{
			public MPlugin Plugin = new MPlugin();
			public ScalarParameter<double> Volts = new ScalarParameter<double>("/Volts");
			public NumericVectorParameter<float> Trace;

			public TestPlugin(string name, ICommunicationManager cm)
			{
				// Initialize comes first, the parameters are registered next, and Start is called
				// only after both registrations.
				Plugin.Initialize(name, new ManualScheduler(), new ArgMap { { "guiZipBytes", GuiZip() } }, cm);
				Volts.Value = 1.5;
				Plugin.RegisterParameter(Volts);
				Trace = new NumericVectorParameter<float>("/Trace", new ArgMap { { "publishDatatype", "SByte" }, { "compressionType", "decimate" } })
					.SetXMetadata("start", 0.0).SetXMetadata("delta", 0.001).SetYMetadata("units", "V");
				Plugin.RegisterParameter(Trace);
				Plugin.Start();
			}
		}

		/// <summary>Calls a service and waits for its answer: (result, error).</summary>
		public static Tuple<ArgMap, string> CallAndWait(ICommunicationManager cm, string dest, string op, ArgMap payload)
		{
			ArgMap result = null;
			string error = null;
			ManualResetEventSlim done = new ManualResetEventSlim();
			// Both callbacks set the same event; the call is given WaitMs, and the local wait adds
			// a second so that the fabric's own timeout error normally arrives first.
			cm.Call(dest, null, op, payload, r => { result = r; done.Set(); }, e => { error = e; done.Set(); }, WaitMs);
			// Neither callback fired within the wait, so the call is reported as a
			// TimeoutException rather than a null pair.
			if (!done.Wait(WaitMs + 1000)) {
				throw new TimeoutException(op + " got no answer");
			}
			// Item1 holds the result and Item2 the error; whichever callback did not run leaves
			// its item null.
			return Tuple.Create(result, error);
		}

		/// <summary>Collects what arrives on a topic; Wait returns the first message that satisfies the test.</summary>
		public class TopicProbe
		{
			private readonly object _lock = new object();
			private ArgMap _last;

			public void OnMessage(string topic, ArgMap payload)
			{
				lock (_lock) {
					// Only the latest payload is kept, so Wait checks whatever is newest when it
					// wakes.
					_last = payload;
					Monitor.PulseAll(_lock);
				}
			}

			public ArgMap Wait(Func<ArgMap, bool> test)
			{
				DateTime end = DateTime.UtcNow.AddMilliseconds(WaitMs);
				lock (_lock) {
					// A payload already passing the check returns at once; otherwise the check is
					// repeated after every pulse.
					while (_last == null || !test(_last)) {
						int left = (int)(end - DateTime.UtcNow).TotalMilliseconds;
						// The deadline is shared across wake-ups; Monitor.Wait returning false
						// means the time ran out, giving null.
						if (left <= 0 || !Monitor.Wait(_lock, left)) {
							return null;
						}
					}
					return _last;
				}
			}
		}
	}
}
