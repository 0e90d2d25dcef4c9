/*
 * Provides the shared harness for the Scope tests and covers connecting. TestViewer plays a viewer
 * inside the process through CommunicationManager.Instance, and Run takes a connect result through
 * Init, Enable, a job and Close. The tests cover the fake scope used when no address is given and
 * the refusal messages for an unknown model, a foreign maker or old firmware. They also cover
 * skipping the firmware check and the driver chosen for each simulated model, read by reflection
 * from a private field.
 */
using System;
using System.Collections.Concurrent;
using System.Reflection;
using System.Text;
using System.Threading;
using Keysight.CommunicationsFabric.Protocol;
using Keysight.TelleTra.App.DemoScope;
using ScopeSim;
using Xunit;

namespace RenvoVia.Tests
{
    /// <summary>A viewer in the same process: Create on the plug-in, subscribe its topic, Refresh, SetProperties.</summary>
    internal sealed class TestViewer
    {
        /// <summary>
        /// The plug-in's path from the Scope's MAppInfo; every Call goes there.
        /// </summary>
        private readonly string _path;
        /// <summary>
        /// Every payload published on the stream's topic, in arrival order; Next consumes from it,
        /// so a payload passed over while waiting for one parameter is gone for later calls.
        /// </summary>
        private readonly BlockingCollection<ArgMap> _pubs = new BlockingCollection<ArgMap>();

        public TestViewer(Scope scope, params string[] parameters)
        {
            _path = scope.MAppInfo.GetString("path");
            ArgList stream = new ArgList();
            foreach (string p in parameters) stream.Add(new ArgMap { ["source"] = p });
            // One stream holds all the given parameters; Create answers with the topic it
            // publishes on.
            ArgMap result = Call("Create", new ArgMap { ["stream"] = stream, ["mViewerService"] = "testViewer" });
            string topic = ((ArgList)result["stream"]).GetArgMap(0).GetString("subTopic");
            CommunicationManager.Instance.AddLocalSubscriber(topic, (t, payload) => _pubs.Add(payload));
            Call("Refresh", new ArgMap { ["subList"] = new ArgList { topic } });   // as the viewer does: every value once
        }

        public ArgMap Call(string op, ArgMap payload)
        {
            ArgMap result = null;
            string error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                // Either callback sets the same event, and the 15 s wait outlasts the call's 10000
                // ms timeout.
                CommunicationManager.Instance.Call(_path, null, op, payload, r => { result = r; done.Set(); }, e => { error = e; done.Set(); }, 10000);
                Assert.True(done.Wait(15000), op + " timed out");
            }
            // Any error string fails the test; otherwise the result map is returned as received.
            Assert.Null(error);
            return result;
        }

        public void Set(string parameter, object value)
        {
            // Sends one parameter as a map holding only its value; the change is seen later
            // through Next, not in the result.
            Call("SetProperties", new ArgMap { [parameter] = new ArgMap { ["value"] = value } });
        }

        /// <summary>The next published wire value of a parameter that satisfies the condition.</summary>
        public ArgMap Next(string parameter, System.Func<ArgMap, bool> condition = null)
        {
            // One 20 s deadline covers every payload scanned, and the remaining time, never below
            // zero, bounds each TryTake. Payloads without the parameter, or failing the condition,
            // are dropped.
            DateTime end = DateTime.UtcNow.AddSeconds(20);
            ArgMap payload;
            while (_pubs.TryTake(out payload, end - DateTime.UtcNow > TimeSpan.Zero ? end - DateTime.UtcNow : TimeSpan.Zero))
            {
                ArgMap wire = payload.GetArgMap(parameter);
                if (wire != null && (condition == null || condition(wire))) return wire;
            }
            // Assert.Fail throws, so the return is never reached.
            Assert.Fail("no publication of " + parameter);
            return null;
        }
    }

    public class ScopeTests
    {
        private static readonly Scope.Log NoLog = (level, message) => { };

        private static string Describe(object value)
        {
            // Arrays and other collections become their elements joined by commas, so two traces
            // compare by content; strings and scalars go through Convert.ToString.
            return value is System.Collections.IEnumerable e && !(value is string)
                ? string.Join(",", System.Linq.Enumerable.Cast<object>(e)) : Convert.ToString(value);
        }

        // After the connect, as Main goes on: Init, Enable; then the job, and Close.
        internal static void Run(Scope scope, ArgMap connected, string name, Action job)
        {
            // A connect result carrying an error message fails here, with that message shown.
            Assert.False(connected.ContainsKey(Scope.RESULT_ERROR_MSG_KEY), connected.GetString(Scope.RESULT_ERROR_MSG_KEY));
            // Init must return null, the sign that it succeeded.
            Assert.Null(scope.Init(name, new ArgMap { ["guiResourceDir"] = "scope" }));
            scope.Enable();
            // Close runs even when the job's assertions throw.
            try { job(); }
            finally { scope.Close(); }
        }

        // A viewer sees the scope's channel 1 trace and sets its V/div, which the scope takes.
        internal static void TracesAndVoltPerDiv(ScopeSimServer sim, Scope scope)
        {
            TestViewer viewer = new TestViewer(scope, "/Channel1/Trace", "/Channel1/VoltPerDiv");
            viewer.Next("/Channel1/Trace", w => w["value"] != null);

            viewer.Set("/Channel1/VoltPerDiv", 0.2f);
            viewer.Next("/Channel1/VoltPerDiv", w => Math.Abs(Convert.ToSingle(w["value"]) - 0.2f) < 1e-6);
            // The simulator itself must report the new scale, parsed with the invariant culture so
            // the decimal point reads the same in any locale.
            string scale = Encoding.ASCII.GetString(sim.Scope.Execute(":CHAN1:SCAL?")).Trim();
            Assert.Equal(0.2, double.Parse(scale, System.Globalization.CultureInfo.InvariantCulture), 6);
        }

        [Fact]
        public void FakeScope_PublishesChangingTraces_AndTakesVoltPerDivFromViewer()
        {
            Scope scope = new Scope();
            // A null address connects to the fake scope, with no simulator at all.
            Run(scope, scope.ConnectToScope((string)null, NoLog, false), "fakeScopeTest", () =>
            {
                TestViewer viewer = new TestViewer(scope, "/Channel1/Trace", "/Channel4/Trace", "/Channel1/VoltPerDiv");
                // Two successive channel 4 traces must differ, showing the fake data changes over
                // time.
                string first = Describe(viewer.Next("/Channel4/Trace")["value"]);
                viewer.Next("/Channel4/Trace", w => Describe(w["value"]) != first);

                viewer.Set("/Channel1/VoltPerDiv", 2.0f);
                viewer.Next("/Channel1/VoltPerDiv", w => Convert.ToSingle(w["value"]) == 2.0f);
            });
        }

        [Theory]
        [InlineData("XYZ 1000", null, null, "does not support this model")]
        [InlineData("DSO-X 3034A", null, "Acme Instruments", "made by 'Acme Instruments'")]
        [InlineData("DSO-X 3034A", "01.00.0000", null, "requires firmware version 01.10")]
        public void UnsupportedInstrument_GivesErrMsg(string model, string firmware, string maker, string expected)
        {
            using (ScopeSimServer sim = new ScopeSimServer(model, firmware, maker))
            {
                int port = sim.Start(0);
                // Each refusal still reports the model number read from the instrument alongside
                // the error text.
                ArgMap result = new Scope().ConnectToScope("127.0.0.1:" + port, NoLog, false);
                Assert.Contains(expected, result.GetString(Scope.RESULT_ERROR_MSG_KEY));
                Assert.Equal(model, result.GetString(Scope.RESULT_MODEL_NUMBER_KEY));
            }
        }

        [Fact]
        public void TooOldFirmware_IsAcceptedWhenTheCheckIsSkipped()
        {
            using (ScopeSimServer sim = new ScopeSimServer("DSO-X 3034A", "01.00.0000"))
            {
                int port = sim.Start(0);
                Scope scope = new Scope();
                // The last argument, true, skips the firmware check, so the old firmware connects
                // with no error message.
                ArgMap result = scope.ConnectToScope("127.0.0.1:" + port, NoLog, true);
                Assert.False(result.ContainsKey(Scope.RESULT_ERROR_MSG_KEY), result.GetString(Scope.RESULT_ERROR_MSG_KEY));
            }
        }

        [Theory]
        [InlineData("DSO-X 3034A", "ScopeDriver3000")]
        [InlineData("DSO6054A", "ScopeDriver6000")]
        [InlineData("DSO9254A", "ScopeDriver9000")]
        public void Driver_PublishesSimulatedTraces_AndSendsVoltPerDivToTheScope(string model, string driver)
        {
            using (ScopeSimServer sim = new ScopeSimServer(model))
            {
                Scope scope = new Scope();
                Run(scope, scope.ConnectToScope("127.0.0.1:" + sim.Start(0), NoLog, false), "simScopeTest" + driver, () => TracesAndVoltPerDiv(sim, scope));
                // No parameter names the driver; the model's pick is the Scope's own field.
                Assert.Equal(driver, ((Type)typeof(Scope).GetField("driverType", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(scope)).Name);
            }
        }
    }
}
