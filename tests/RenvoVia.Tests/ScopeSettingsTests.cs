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
        private static Scope Start(ScopeSimServer sim, string name)
        {
            Scope scope = new Scope();
            ArgMap connected = scope.ConnectToScope("127.0.0.1:" + sim.Start(0), (level, message) => { }, false);
            Assert.False(connected.ContainsKey(Scope.RESULT_ERROR_MSG_KEY), connected.GetString(Scope.RESULT_ERROR_MSG_KEY));
            Assert.Null(scope.Init(name, new ArgMap { ["guiResourceDir"] = "scope" }));
            scope.Enable();
            return scope;
        }

        private static string Ask(ScopeSimServer sim, string query)
        {
            return Encoding.ASCII.GetString(sim.Scope.Execute(query)).Trim();
        }

        [Theory]
        [InlineData("DSO-X 3034A")]
        [InlineData("DSO9254A")]
        public void Recall_BringsBackTheSavedVoltPerDiv(string model)
        {
            using (ScopeSimServer sim = new ScopeSimServer(model))
            {
                Scope scope = Start(sim, "recallTest" + model);
                try
                {
                    TestViewer viewer = new TestViewer(scope, "/Channel1/VoltPerDiv", "/State/Save", "/State/Recall");
                    viewer.Next("/Channel1/VoltPerDiv", w => Convert.ToSingle(w["value"]) == 0.5f);
                    viewer.Set("/State/Save", "3");
                    viewer.Set("/Channel1/VoltPerDiv", 2.0f);
                    viewer.Next("/Channel1/VoltPerDiv", w => Convert.ToSingle(w["value"]) == 2.0f);

                    viewer.Set("/State/Recall", "3");
                    viewer.Next("/Channel1/VoltPerDiv", w => Convert.ToSingle(w["value"]) == 0.5f);
                    Assert.Equal("0.5", Ask(sim, ":CHAN1:SCAL?"));
                }
                finally
                {
                    scope.Close();
                }
            }
        }

        [Theory]
        [InlineData("DSO-X 3034A")]
        [InlineData("DSO9254A")]
        public void TriggerSettings_ReachTheScope_AndComeBack(string model)
        {
            using (ScopeSimServer sim = new ScopeSimServer(model))
            {
                Scope scope = Start(sim, "triggerTest" + model);
                try
                {
                    TestViewer viewer = new TestViewer(scope, "/Trigger/Source", "/Trigger/Edge", "/Trigger/Level");
                    viewer.Next("/Trigger/Source", w => "CHAN1".Equals(w["value"]));
                    viewer.Set("/Trigger/Source", "CHAN2");
                    viewer.Next("/Trigger/Source", w => "CHAN2".Equals(w["value"]));
                    viewer.Set("/Trigger/Edge", "Falling");
                    viewer.Next("/Trigger/Edge", w => "Falling".Equals(w["value"]));
                    viewer.Set("/Trigger/Level", 0.25);

                    viewer.Next("/Trigger/Level", w => Convert.ToDouble(w["value"], CultureInfo.InvariantCulture) == 0.25);
                    Assert.Equal("NEG", Ask(sim, ":TRIG:EDGE:SLOP?"));
                    Assert.Equal(0.25, double.Parse(Ask(sim, ":TRIG:LEV? CHAN2"), CultureInfo.InvariantCulture), 6);
                }
                finally
                {
                    scope.Close();
                }
            }
        }

        [Fact]
        public void ScreenSend_PublishesTheScopesImage_ToTheAskingViewer()
        {
            using (ScopeSimServer sim = new ScopeSimServer("DSO-X 3034A"))
            {
                Scope scope = Start(sim, "screenTest");
                try
                {
                    TestViewer viewer = new TestViewer(scope, "/Screen/Send", "/Screen/Capture");
                    viewer.Set("/Screen/Send", true);
                    ArgMap wire = viewer.Next("/Screen/Capture", w => w["value"] != null);
                    Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, ((byte[])wire["value"])[0..4]);
                }
                finally
                {
                    scope.Close();
                }
            }
        }

        // A key on the scope (its event status register's user request) hands control to the front panel: the Scope
        // stops reading the scope until the viewer hands control back. A 2-channel model has no channels 3 and 4.
        [Fact]
        public void FrontPanelKey_StopsTheTraces_UntilTheViewerHandsControlBack()
        {
            using (ScopeSimServer sim = new ScopeSimServer("DSO-X 3012A"))
            {
                Scope scope = Start(sim, "frontPanelTest");
                try
                {
                    TestViewer viewer = new TestViewer(scope, "/Channel1/Trace", "/FronPanelHasControl", "/Has4Channels");
                    viewer.Next("/Has4Channels", w => false.Equals(w["value"]));
                    viewer.Next("/Channel1/Trace", w => w["value"] != null);
                    sim.Scope.PressKey();
                    viewer.Next("/FronPanelHasControl", w => true.Equals(w["value"]));

                    viewer.Set("/FronPanelHasControl", false);
                    viewer.Next("/FronPanelHasControl", w => false.Equals(w["value"]));
                    viewer.Next("/Channel1/Trace", w => w["value"] != null);
                }
                finally
                {
                    scope.Close();
                }
            }
        }
    }
}
