/*
 * Tests an in-process communication manager hosting a test plugin. Service calls made through
 * CallAndWait return a result map and an error string. A viewer reads the plugin's properties,
 * creates a stream, subscribes to its topic, and checks published values and property changes. The
 * second test checks that call failures and an unanswered call reach the error callback with
 * readable messages.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Keysight.CommunicationsFabric.Protocol;
using Keysight.TelleTra.AppLibrary;
using Xunit;
using static CommunicationsFabric.Tests.FabricTestHelpers;

namespace CommunicationsFabric.Tests
{
	public class MPluginTests
	{
		[Fact]
		public void ViewerDrivesPluginThroughServiceCalls()
		{
			CommunicationManager cm = new CommunicationManager("inproc");
			TestPlugin tp = new TestPlugin("InProcScope", cm);
			// The destination is built from the manager's own node id, then "/i/", then the plugin
			// name.
			string dest = "//" + cm.LocalNodeId + "/i/InProcScope";

			var props = CallAndWait(cm, dest, "GetProperties", new ArgMap { { "list", new ArgList { "parmList", "guiXML", "guiXmlFiles", "metadata" } } });
			Assert.Null(props.Item2);
			ArgList parmList = props.Item1.GetArgList("parmList");
			Assert.Equal(2, parmList.Count);
			Assert.Contains(parmList, p => "NumericVectorParameter".Equals(((ArgMap)p).GetString("class")));
			Assert.Equal(GuiZip().Length, ((byte[])props.Item1["guiXML"]).Length);
			// Keys joined by '|' reach into nested maps, for example metadata → viewerRequirements
			// → versionCode → min.
			Assert.NotNull(props.Item1.Get("guiXmlFiles|res/layout/main.xml"));
			Assert.Equal(3, props.Item1.GetInt("metadata|viewerRequirements|versionCode|min"));

			var created = CallAndWait(cm, dest, "Create", new ArgMap { { "stream", new ArgList { new ArgMap { { "source", "/Volts" } }, new ArgMap { { "source", "/Trace" } } } } });
			Assert.Null(created.Item2);
			// Create answers each requested stream with a subTopic, which the probe subscribes to
			// before any publish.
			string topic = created.Item1.GetArgList("stream").GetArgMap(0).GetString("subTopic");
			Assert.NotNull(topic);
			TopicProbe probe = new TopicProbe();
			cm.AddLocalSubscriber(topic, probe.OnMessage);

			tp.Volts.Value = 2.25;
			tp.Trace.Value = new float[] { -1f, 0f, 1f, 0.5f };
			tp.Plugin.PublishParameters();
			// The probe waits for a message that carries both the new Volts value and the Trace
			// samples.
			ArgMap pub = probe.Wait(m => m.GetFloat64("/Volts|value") == 2.25 && m.Get("/Trace|value|y|value") != null);
			Assert.NotNull(pub);
			sbyte[] y = (sbyte[])pub.Get("/Trace|value|y|value");
			double scale = pub.GetFloat64("/Trace|value|y|scale"), offset = pub.GetFloat64("/Trace|value|y|offset");
			Assert.Equal(4, y.Length);
			// Trace samples arrive as signed bytes plus a scale and an offset. The value is y *
			// scale + offset, so y[3] must give back 0.5 to two decimal places.
			Assert.Equal(0.5, y[3] * scale + offset, 2);

			List<Parameter> changed = null;
			ManualResetEventSlim raised = new ManualResetEventSlim();
			tp.Plugin.ParametersChanged += (s, e) => { changed = new List<Parameter>(e.Parameters); raised.Set(); };
			// The value is sent as the string "7.5" and must arrive as the double 7.5, raising
			// ParametersChanged with "/Volts" first.
			var set = CallAndWait(cm, dest, "SetProperties", new ArgMap { { "/Volts", new ArgMap { { "value", "7.5" } } } });
			Assert.Null(set.Item2);
			Assert.True(raised.Wait(WaitMs));
			Assert.Equal("/Volts", changed[0].Name);
			Assert.Equal(7.5, tp.Volts.Value);
			tp.Plugin.Close();
		}

		[Fact]
		public void CallErrorsAndTimeoutsReachTheErrorCallback()
		{
			CommunicationManager cm = new CommunicationManager("errors");
			TestPlugin tp = new TestPlugin("ErrScope", cm);
			// This manager was named "errors", so that name is used as the local node in the
			// destination.
			string dest = "//errors/i/ErrScope";

			Assert.Contains("Missing stream", CallAndWait(cm, dest, "Create", new ArgMap()).Item2);
			Assert.Contains("No service", CallAndWait(cm, "//errors/i/Nobody", "GetProperties", new ArgMap()).Item2);
			// A different node name ("elsewhere") yields a "not connected" error instead of a
			// lookup on the local node.
			Assert.Contains("not connected", CallAndWait(cm, "//elsewhere/i/ErrScope", "GetProperties", new ArgMap()).Item2);
			string outside = Path.GetTempFileName();
			Assert.Contains("Unable to read GUI file", CallAndWait(cm, dest, "UpdateGui", new ArgMap { { "guiFile", outside } }).Item2);
			File.Delete(outside);

			MService silent = new MService("Silent", new ArgMap(), cm);
			// The handler takes the call but never answers, so only the 200 timeout passed to Call
			// can finish it.
			silent.ServiceCalledCallback += sp => { };
			silent.Start();
			string error = null;
			ManualResetEventSlim done = new ManualResetEventSlim();
			// Both the result and error callbacks set done. The error text is recorded, so an
			// unexpected reply leaves error null and fails the check.
			cm.Call("//errors/i/Silent", null, "Anything", new ArgMap(), r => done.Set(), e => { error = e; done.Set(); }, 200);
			Assert.True(done.Wait(WaitMs));
			Assert.Equal("Timeout", error);
			tp.Plugin.Close();
		}
	}
}
