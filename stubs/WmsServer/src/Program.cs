// Stand-in for the real WMS server: command-line entry.
// Usage: WmsServer [port=18080] [dataDir] [staticDir]. Runs until killed, Ctrl+C, or stdin is closed
// (stdin that is /dev/null from the start, as for a background job, does not stop it).
using System;
using System.IO;
using System.Threading;

namespace WmsServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 18080;
            var server = new StubServer(port, args.Length > 1 ? args[1] : null, args.Length > 2 ? args[2] : null);
            server.Start();
            Console.WriteLine("WmsServer listening on http://127.0.0.1:" + port + "/ data=" + server.DataDir + " static=" + server.StaticDir);

            var done = new ManualResetEventSlim();
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; done.Set(); };
            AppDomain.CurrentDomain.ProcessExit += (s, e) => { done.Set(); server.Stop(); };
            if (!StdinIsDevNull())
                new Thread(() => { try { while (Console.In.ReadLine() != null) { } } catch (Exception) { } done.Set(); }) { IsBackground = true }.Start();
            done.Wait();
            server.Stop();
            return 0;
        }

        static bool StdinIsDevNull()
        {
            try { return new FileInfo("/proc/self/fd/0").LinkTarget == "/dev/null"; } catch (Exception) { return false; }
        }
    }
}
