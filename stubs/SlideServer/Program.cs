// Stand-in for the DSStore slide server: starts its services for the remote manager to call.
using System;
using System.Threading;

namespace DSStore.SlideServer
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 5)
            {
                Console.Error.WriteLine("usage: SlideServer.exe DATA_FOLDER USER_NAME PASSWORD NET_TCP_PORT HTTP_PORT");
                return 2;
            }
            Server.Start(args[0], args[1], args[2], int.Parse(args[3]), int.Parse(args[4]));
            Console.WriteLine("Slide server stand-in on net.tcp://127.0.0.1:{0} and http://127.0.0.1:{1}", args[3], args[4]);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
