// Stand-in: starts the plain central server with the signs file named on the command line.
using System;
using System.Threading;

namespace Privifen.StandIn
{
    static class Program
    {
        static void Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("Usage: StandInServer.exe SIGNS.xml");
                Environment.Exit(2);
            }
            using (new SignServer(args[0], Console.Out).Open())
            {
                Console.WriteLine("Stand-in server on net.tcp port {0}; Ctrl+C ends it.", SignServer.Port);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
