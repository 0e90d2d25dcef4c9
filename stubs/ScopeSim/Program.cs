// Stand-in for the oscilloscope device (a real one cannot be had here): the console start of the simulated scope.
// Usage: ScopeSim [port=5025] [model=DSO-X 3034A | 3000 | 6000 | 9000 | any string] [firmware] [manufacturer]
// A line "key" on stdin presses a key on the front panel.
using System;
using System.Threading;

namespace ScopeSim
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 5025;
            string model = args.Length > 1 ? args[1] : "3000";
            string fw = args.Length > 2 ? args[2] : null;
            string maker = args.Length > 3 ? args[3] : null;
            using (ScopeSimServer server = new ScopeSimServer(model, fw, maker))
            {
                server.Log = Console.Error.WriteLine;
                server.Start(port);
                Console.WriteLine("ScopeSim (simulated oscilloscope) " + server.Scope.Idn + " listening on 127.0.0.1:" + server.Port);
                string line;
                while ((line = Console.ReadLine()) != null)
                    if (line.Trim() == "key")
                        server.Scope.PressKey();
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
