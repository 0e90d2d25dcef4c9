// Stand-in for the Android host (not rendering): starts the viewer as Android does and takes commands from stdin.
//   tap <id|name|text>        touch down and up at the view's centre (or a dialog's button/item)
//   type <id|name|text> <txt> type into the edit field and press Done
//   print                     print the screen
//   wait <ms>                 run the main thread for ms
//   menu [label]              list the options menu, or select an item
//   pinch <id|type> <f> [x|y] two fingers spreading by factor f (below 1: closing) across (x) or up and down (y)
//   drag <id|type> <dx> <dy>  one finger moving by dx, dy pixels
//   scan <text>               the camera reads the text (completes the open barcode scan)
//   back                      the back key
//   quit                      stop (pause, stop, destroy) and exit
using System;

namespace AndroidHost
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int startWait = args.Length > 0 ? int.Parse(args[0]) : 3500;
            var host = new Host();
            host.Start(startWait);
            Console.Write(host.Screen());

            // stdin is read on its own thread: the main thread keeps running the app's queue between commands.
            var lines = new System.Collections.Concurrent.BlockingCollection<string>();
            new System.Threading.Thread(() =>
            {
                string l;
                while ((l = Console.In.ReadLine()) != null)
                    lines.Add(l);
                lines.CompleteAdding();
            }) { IsBackground = true }.Start();

            while (!lines.IsCompleted)
            {
                string line;
                if (!lines.TryTake(out line))
                {
                    host.Run(50);
                    continue;
                }
                line = line.Trim();
                if (line.Length == 0 || line.StartsWith("#"))
                    continue;
                var sp = line.IndexOf(' ');
                var cmd = sp < 0 ? line : line.Substring(0, sp);
                var rest = sp < 0 ? "" : line.Substring(sp + 1).Trim();
                Console.WriteLine("> " + line);
                try
                {
                    Execute(host, cmd, rest);
                }
                catch (Exception e)
                {
                    // Android would end the app here; the host reports it and goes on.
                    Console.WriteLine("exception on the main thread: " + e);
                }
            }
            Console.Write(host.Screen());
            Environment.Exit(0);
            return 0;
        }

        static void Execute(Host host, string cmd, string rest)
        {
            switch (cmd)
            {
                case "tap":
                    if (!host.Tap(rest))
                        Console.WriteLine("no view '" + rest + "'");
                    host.Run(300);
                    break;
                case "type":
                    var space = rest.IndexOf(' ');
                    if (space < 0 || !host.Type(rest.Substring(0, space), rest.Substring(space + 1)))
                        Console.WriteLine("no edit field for '" + rest + "'");
                    host.Run(100);
                    break;
                case "print":
                    host.Run(50);
                    Console.Write(host.Screen());
                    break;
                case "wait":
                    host.Run(int.Parse(rest));
                    break;
                case "pinch":
                    var pinchArgs = rest.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                    if (pinchArgs.Length < 2 || !host.Pinch(pinchArgs[0], double.Parse(pinchArgs[1], System.Globalization.CultureInfo.InvariantCulture), pinchArgs.Length > 2 && pinchArgs[2] == "y"))
                        Console.WriteLine("no touch view '" + rest + "'");
                    host.Run(500);
                    break;
                case "drag":
                    var dragArgs = rest.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                    if (dragArgs.Length < 3 || !host.Drag(dragArgs[0], float.Parse(dragArgs[1], System.Globalization.CultureInfo.InvariantCulture), float.Parse(dragArgs[2], System.Globalization.CultureInfo.InvariantCulture)))
                        Console.WriteLine("no touch view '" + rest + "'");
                    host.Run(500);
                    break;
                case "scan":
                    if (!Keysight.TelleTra.Viewer.KfAndroid.KfAndroidBarcode.Read(rest))
                        Console.WriteLine("no barcode scan open");
                    host.Run(300);
                    break;
                case "menu":
                    Console.WriteLine("menu: " + string.Join(" | ", host.Menu(rest)));
                    host.Run(300);
                    break;
                case "back":
                    host.Back();
                    host.Run(300);
                    break;
                case "quit":
                    host.Stop();
                    Console.Write(host.Screen());
                    Environment.Exit(0);
                    break;
                default:
                    Console.WriteLine("commands: tap X | type X TEXT | pinch X F [x|y] | drag X DX DY | scan TEXT | print | wait MS | menu [LABEL] | back | quit");
                    break;
            }
        }
    }
}
