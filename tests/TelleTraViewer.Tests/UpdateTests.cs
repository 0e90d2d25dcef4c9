/*
 * Serves the repository tree over a loopback HTTP listener and checks the update flow against it.
 * The version check must report newer only for the update file. The install must store the APK in
 * Downloads byte for byte and hand an install intent over to the platform.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Keysight.TelleTra.Viewer;
using Xunit;

namespace TelleTraViewer.Tests
{
    public class UpdateTests
    {
        // The repository served over HTTP: the update server's stand-in (stubs/UpdateServer) has an update.json newer than the
        // app's manifest.json (which is not newer than itself); Install Latest downloads the APK beside it into Downloads and
        // hands the install over.
        [Fact]
        public void UpdateCheck_FindsNewerVersion_InstallDownloadsAndHandsOverTheApk()
        {
            TestViewer.StartPlatform();
            // Walks up from the test binaries' folder until it finds the one holding
            // stubs/UpdateServer, so request paths resolve from the repository root.
            string dir = AppContext.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs", "UpdateServer")))
                dir = Path.GetDirectoryName(dir);
            // Binding port 0 lets the OS pick a free port; the probe is stopped at once so the
            // HTTP listener can claim that same port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string prefix = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            var server = new HttpListener();
            server.Prefixes.Add(prefix);
            server.Start();
            Task.Run(() =>
            {
                while (server.IsListening)
                {
                    HttpListenerContext c = server.GetContext();
                    // The URL path maps straight onto a file under the root; a missing file gets
                    // 404 with an empty body.
                    string file = Path.Combine(dir, c.Request.Url.AbsolutePath.TrimStart('/'));
                    c.Response.StatusCode = File.Exists(file) ? 200 : 404;
                    if (File.Exists(file))
                        c.Response.OutputStream.Write(File.ReadAllBytes(file));
                    c.Response.Close();
                }
            });
            try
            {
                string url = prefix + "stubs/UpdateServer/TelleTraViewer/update.json";
                Assert.True(new GenHomeMApp().IsMAppUpdateNewer(url));
                Assert.False(new GenHomeMApp().IsMAppUpdateNewer(prefix + "007_KeysightTelleTraViewer/Assets/manifest.json"));
                // Drains the hand-overs recorded so far, so the check after the install sees only
                // the install's own.
                Android.StandIn.TakeHandOvers();
                Assert.True(Platform.Instance.DownloadInstallApp(url));
                string apk = Path.Combine(Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryDownloads).ToString(), "TelleTraViewer.apk");
                Assert.Equal(File.ReadAllBytes(Path.Combine(dir, "stubs", "UpdateServer", "TelleTraViewer", "TelleTraViewer.apk")), File.ReadAllBytes(apk));
                Assert.Contains("start activity for result 0: Intent(android.intent.action.VIEW data=file://" + apk + " type=application/vnd.android.package-archive)", Android.StandIn.TakeHandOvers());
            }
            finally
            {
                server.Close();
            }
        }
    }
}
