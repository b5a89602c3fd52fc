// A stand-in for the coworking platform's API server, not the server itself: see ApiServer.cs.
using System;
using System.IO;
using System.Threading;

namespace Telmera.Coworking.API.Stubs
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:5080/API/";
            var seed = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.json");
            using (var server = new ApiServer(prefix, seed))
            {
                server.Start();
                Console.WriteLine("API stand-in listening on " + prefix);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
