/*
 * Shared helpers for the viewer tests: platform start-up done once per process, in-memory GUI
 * zips, a walk of a view tree, and polling until a condition holds.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Threading;
using Keysight.CommunicationsFabric.Protocol;
using Keysight.TelleTra.Viewer;
using Keysight.TelleTra.Viewer.KfAndroid;

namespace TelleTraViewer.Tests
{
    // Starts the viewer's platform on the Android stand-in (as GenMViewerActivity's OnCreate does) and makes GUI zips.
    internal static class TestViewer
    {
        /// <summary>
        /// Guards _activity so that tests running in parallel initialise Platform.Instance only
        /// once.
        /// </summary>
        private static readonly object Lock = new object();
        private static GenMViewerActivity _activity;

        public static void StartPlatform()
        {
            lock (Lock)
            {
                // Later calls return at once: one activity and one platform initialisation serve
                // every test.
                if (_activity != null) return;
                _activity = new GenMViewerActivity();
                Platform.Instance.Initialize(new ArgMap { { "activity", _activity }, { "context", _activity } });
            }
        }

        /// <summary>
        /// Arguments alternate as entry name then UTF-8 text. A trailing name with no text is
        /// ignored by the i + 1 bound.
        /// </summary>
        public static byte[] Zip(params string[] nameThenText)
        {
            var ms = new MemoryStream();
            // leaveOpen is true, and the archive writes its directory when disposed, so ToArray
            // comes only after this block.
            using (var zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
            {
                for (int i = 0; i + 1 < nameThenText.Length; i += 2)
                {
                    using (var s = zip.CreateEntry(nameThenText[i]).Open())
                    {
                        byte[] b = Encoding.UTF8.GetBytes(nameThenText[i + 1]);
                        s.Write(b, 0, b.Length);
                    }
                }
            }
            return ms.ToArray();
        }

        // The GUI's view tree, depth first.
        public static System.Collections.Generic.IEnumerable<ArgMap> Nodes(ArgMap node)
        {
            yield return node;
            // A node without children gets an empty list, which ends the recursion there.
            foreach (ArgMap child in node.GetList<ArgMap>("children", new System.Collections.Generic.List<ArgMap>()))
                foreach (ArgMap n in Nodes(child))
                    yield return n;
        }

        /// <summary>
        /// Polls every 20 ms, and an exception counts as false. After the deadline the condition is
        /// checked once more, unguarded, so an exception then propagates.
        /// </summary>
        public static bool WaitUntil(Func<bool> condition, int timeoutMs = 10000)
        {
            var end = DateTime.UtcNow.AddMilliseconds(timeoutMs);
            while (DateTime.UtcNow < end)
            {
                try
                {
                    if (condition()) return true;
                }
                catch (Exception)
                {
                    // not there yet
                }
                Thread.Sleep(20);
            }
            return condition();
        }
    }
}
