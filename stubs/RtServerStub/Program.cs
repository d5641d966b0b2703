// Stand-in for the controller's real-time kernel (RT) server, a device: see RtServer.cs.
// Usage: RtServerStub.exe [port]   (default 27015, listens on 127.0.0.1 only)
using System;
using System.Threading;

namespace RtServerStub
{
    static class Program
    {
        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 27015;
            RtServer server = new RtServer(port);
            server.Log = Console.WriteLine;
            server.Start();
            Console.WriteLine("RT stand-in on 127.0.0.1:" + server.Port + ", " + RtServer.Sizes.Count + " calls known; Ctrl+C ends it");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
