// The host of the Android stand-in, as a console program: AndroidHost [--data <dir>] [--app <WMS.APP.And.dll>] [--timeout <ms>] [command-file]
// Reads commands one a line from the file or from standard input (see Host.Run) and prints what the app did.
using System;
using System.IO;
using System.Linq;

namespace AndroidHost
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string data = null, app = Path.Combine(AppContext.BaseDirectory, "WMS.APP.And.dll"), file = null;
            int timeout = 30000;
            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--data": data = args[++i]; break;
                    case "--app": app = args[++i]; break;
                    case "--timeout": timeout = int.Parse(args[++i]); break;
                    case "-h":
                    case "--help":
                        Console.WriteLine("usage: AndroidHost [--data <dir>] [--app <app.dll>] [--timeout <ms>] [command-file]");
                        Console.WriteLine("<id>: a view's id name (name:n = n-th match), or \"its text\" in double quotes");
                        Console.WriteLine("commands: screen | type <id> <text> | key [<id>] enter|del|back | click <id> | longclick <id> [row] | swipe <id> down|up |");
                        Console.WriteLine("          item <list-id> <n> | select <spinner-id> <n> | check <id> | dialog <button-text|positive|negative|neutral|item n> | scan <text> |");
                        Console.WriteLine("          back | wait <ms> | start <ActivityClass> [name=value name:int=1 ...] | quit");
                        return 0;
                    default: file = args[i]; break;
                }
            }
            if (!File.Exists(app)) { Console.Error.WriteLine("app not found: " + app); return 2; }
            Console.OutputEncoding = System.Text.Encoding.UTF8;

            var host = new Host(app, data) { TimeoutMs = timeout };
            Console.Write(host.Start());
            using TextReader input = file != null ? new StreamReader(file) : Console.In;
            string line;
            while (!host.QuitRequested && (line = input.ReadLine()) != null)
            {
                // Commands from a file are echoed so the output shows what each result answers;
                // typed commands are already on the console.
                if (file != null && line.Trim().Length > 0 && !line.TrimStart().StartsWith("#")) Console.WriteLine("> " + line.Trim());
                try { Console.Write(host.Run(line)); }
                catch (Exception e) when (e is ArgumentException || e is FormatException) { Console.WriteLine("! " + e.Message); }
                catch (Exception e) { Console.WriteLine("! " + e.GetType().Name + ": " + e.Message); }
            }
            return 0;
        }
    }
}
