/*
 * Drives the Scope against a ScopeSim server for settings beyond V/div: recall, offset and
 * trigger, acquisition points, screen capture, front-panel control and channel count. Run starts
 * the simulator on a free port and connects the Scope to it. It then hands the job to
 * ScopeTests.Run, which inits, enables and closes the Scope. Each job opens a TestViewer on the
 * parameters it needs, sets values through it and waits for the published result. Ask then checks
 * the simulator's own state with a direct SCPI query.
 */
using System;
using System.Globalization;
using System.Text;
using Keysight.CommunicationsFabric.Protocol;
using Keysight.TelleTra.App.DemoScope;
using ScopeSim;
using Xunit;

namespace RenvoVia.Tests
{
    /// <summary>The Scope's settings beyond V/div, set by a viewer and answered by the simulated scope.</summary>
    public class ScopeSettingsTests
    {
        /// <summary>
        /// sim.Start(0) binds a port the OS chooses and returns it; the simulator is disposed only
        /// after Run has closed the Scope.
        /// </summary>
        private static void Run(string model, string name, Action<ScopeSimServer, Scope> job)
        {
            using (ScopeSimServer sim = new ScopeSimServer(model))
            {
                Scope scope = new Scope();
                ScopeTests.Run(scope, scope.ConnectToScope("127.0.0.1:" + sim.Start(0), (level, message) => { }, false), name, () => job(sim, scope));
            }
        }

        private static string Ask(ScopeSimServer sim, string query)
        {
            // Execute runs the query on the simulated scope itself, not through the Scope, and
            // Trim drops the reply's terminator.
            return Encoding.ASCII.GetString(sim.Scope.Execute(query)).Trim();
        }

        private static int Points(ArgMap trace)
        {
            // Gives the length of the trace's 8-bit y array, or 0 when the value is missing or not
            // an sbyte array.
            return (trace.GetArgMap("value").GetArgMap("y")["value"] as sbyte[])?.Length ?? 0;
        }

        // The 9000 recalls with its own command (*RCL), the others through their common commands.
        [Theory]
        [InlineData("DSO-X 3034A")]
        [InlineData("DSO9254A")]
        public void Recall_BringsBackTheSavedVoltPerDiv(string model)
        {
            Run(model, "recallTest" + model, (sim, scope) =>
            {
                TestViewer viewer = new TestViewer(scope, "/Channel1/VoltPerDiv", "/State/Save", "/State/Recall");
                // The test waits for the starting 0.5 V/div so the state saved into slot 3 holds
                // that value.
                viewer.Next("/Channel1/VoltPerDiv", w => Convert.ToSingle(w["value"]) == 0.5f);
                viewer.Set("/State/Save", "3");
                viewer.Set("/Channel1/VoltPerDiv", 2.0f);
                viewer.Next("/Channel1/VoltPerDiv", w => Convert.ToSingle(w["value"]) == 2.0f);

                // Recall must bring 0.5 back both in the published value and in the simulator's
                // channel 1 scale.
                viewer.Set("/State/Recall", "3");
                viewer.Next("/Channel1/VoltPerDiv", w => Convert.ToSingle(w["value"]) == 0.5f);
                Assert.Equal("0.5", Ask(sim, ":CHAN1:SCAL?"));
            });
        }

        [Fact]
        public void OffsetAndTriggerSettings_ReachTheScope_AndComeBack()
        {
            Run("DSO-X 3034A", "triggerTest", (sim, scope) =>
            {
                TestViewer viewer = new TestViewer(scope, "/Channel1/VoltOffset", "/Trigger/Source", "/Trigger/Edge", "/Trigger/Level");
                // The trigger source starts on channel 1; each set is followed by a wait for its
                // republished value before the next.
                viewer.Next("/Trigger/Source", w => "CHAN1".Equals(w["value"]));
                viewer.Set("/Trigger/Source", "CHAN2");
                viewer.Next("/Trigger/Source", w => "CHAN2".Equals(w["value"]));
                viewer.Set("/Trigger/Edge", "Falling");
                viewer.Next("/Trigger/Edge", w => "Falling".Equals(w["value"]));
                viewer.Set("/Trigger/Level", 0.25);
                viewer.Next("/Trigger/Level", w => Convert.ToDouble(w["value"], CultureInfo.InvariantCulture) == 0.25);
                viewer.Set("/Channel1/VoltOffset", 0.5f);
                viewer.Next("/Channel1/VoltOffset", w => Convert.ToSingle(w["value"]) == 0.5f);
                // The Scope's reading thread can publish the new value before the Scope has sent it to the scope.
                System.Threading.SpinWait.SpinUntil(() => double.Parse(Ask(sim, ":CHAN1:OFFS?"), CultureInfo.InvariantCulture) == 0.5, 5000);

                // The falling edge reaches the simulator as slope NEG, and the level is read for
                // the new source, channel 2.
                Assert.Equal(0.5, double.Parse(Ask(sim, ":CHAN1:OFFS?"), CultureInfo.InvariantCulture), 6);
                Assert.Equal("NEG", Ask(sim, ":TRIG:EDGE:SLOP?"));
                Assert.Equal(0.25, double.Parse(Ask(sim, ":TRIG:LEV? CHAN2"), CultureInfo.InvariantCulture), 6);
            });
        }

        // The points a viewer sets are the points of the traces that follow (the 9000 keeps a fixed acquisition).
        [Theory]
        [InlineData("DSO-X 3034A")]
        [InlineData("DSO6054A")]
        public void Points_SetTheLengthOfTheTraces(string model)
        {
            Run(model, "pointsTest" + model, (sim, scope) =>
            {
                TestViewer viewer = new TestViewer(scope, "/Aquistion/NumberOfPointsMin", "/Channel1/Trace");
                // Traces start at 1000 points; after the minimum is set to 500, the next trace
                // carries 500.
                viewer.Next("/Channel1/Trace", w => Points(w) == 1000);
                viewer.Set("/Aquistion/NumberOfPointsMin", 500);
                viewer.Next("/Channel1/Trace", w => Points(w) == 500);
            });
        }

        [Fact]
        public void ScreenSend_PublishesTheScopesImage_ToTheAskingViewer()
        {
            Run("DSO-X 3034A", "screenTest", (sim, scope) =>
            {
                TestViewer viewer = new TestViewer(scope, "/Screen/Send", "/Screen/Capture");
                // Setting Send to true asks for a capture; the image arrives on /Screen/Capture
                // and must begin with the PNG signature bytes.
                viewer.Set("/Screen/Send", true);
                ArgMap wire = viewer.Next("/Screen/Capture", w => w["value"] != null);
                Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, ((byte[])wire["value"])[0..4]);
            });
        }

        // A key on the scope (its event status register's user request) hands control to the front panel: the Scope
        // stops reading the scope until the viewer hands control back.
        [Fact]
        public void FrontPanelKey_StopsTheTraces_UntilTheViewerHandsControlBack()
        {
            Run("DSO-X 3034A", "frontPanelTest", (sim, scope) =>
            {
                TestViewer viewer = new TestViewer(scope, "/Channel1/Trace", "/FronPanelHasControl");
                // A first trace shows reading is running before the key press; after control is
                // handed back, a new trace must arrive again.
                viewer.Next("/Channel1/Trace", w => w["value"] != null);
                sim.Scope.PressKey();
                viewer.Next("/FronPanelHasControl", w => true.Equals(w["value"]));

                viewer.Set("/FronPanelHasControl", false);
                viewer.Next("/FronPanelHasControl", w => false.Equals(w["value"]));
                viewer.Next("/Channel1/Trace", w => w["value"] != null);
            });
        }

        // A 2-channel model (the digit before the model's last letter) has channels 1 and 2 only; the GUI hides 3 and 4.
        [Fact]
        public void TwoChannelModel_HasChannels1And2Only()
        {
            Run("DSO-X 3012A", "twoChannelTest", (sim, scope) =>
            {
                TestViewer viewer = new TestViewer(scope, "/Has4Channels", "/Channel2/Trace");
                // The model is published as lacking four channels, while channel 2 still publishes
                // traces.
                viewer.Next("/Has4Channels", w => false.Equals(w["value"]));
                viewer.Next("/Channel2/Trace", w => w["value"] != null);
            });
        }
    }
}
