// Starts the replacement of the app's server on the address that MIDATO_SERVER gives
// (http://127.0.0.1:5080 when unset), and prints each request until it is stopped.
using System;
using System.Threading;

namespace Stubs
{
    class Program
    {
        static void Main(string[] args)
        {
            using (var server = new Server(Environment.GetEnvironmentVariable("MIDATO_SERVER") ?? "http://127.0.0.1:5080"))
            {
                server.Request += Console.WriteLine;
                Console.WriteLine("listening on " + server.Url);
                var stop = new ManualResetEventSlim();
                Console.CancelKeyPress += (sender, e) =>
                {
                    e.Cancel = true;
                    stop.Set();
                };
                stop.Wait();
            }
        }
    }
}
