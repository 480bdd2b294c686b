using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Android.Widget;
using Android.App;
using AndroidHost;
using Newtonsoft.Json.Linq;
using WmsServer;

namespace WMS.APP.Tests
{
    // The app as a user runs it: the WMS server stand-in on a free loopback port, the app on the Android
    // stand-in through the host, with a fresh device data folder. Tests drive it with the host's commands.
    public sealed class AppSession : IDisposable
    {
        public readonly StubServer Server;
        public readonly Host Host;

        /// <param name="serverDataDir">the server stand-in's replies (null: its own data folder)</param>
        /// <param name="serverStaticDir">the files it serves (null: its own static folder)</param>
        public AppSession(string serverDataDir = null, string serverStaticDir = null)
        {
            Server = new StubServer(FreePort(), serverDataDir, serverStaticDir);
            Server.Start();
            // A new device data folder per session, so settings and data kept on the device never
            // carry over between tests.
            Host = new Host(typeof(WMS.APP.And.MainActivity).Assembly, Path.Combine(Path.GetTempPath(), "wms-app-" + Guid.NewGuid().ToString("N")));
        }

        /// <summary>
        /// The address typed at login. Every request is a POST to /api with ?method= naming the
        /// server method.
        /// </summary>
        public string ServerAddress => "http://127.0.0.1:" + Server.Port + "/api";

        public Activity Current => Host.CurrentActivity;

        /// <summary>Runs host commands in order; returns what they printed.</summary>
        public string Run(params string[] commands)
        {
            var output = new StringBuilder();
            foreach (string command in commands) output.AppendLine(Host.Run(command));
            return output.ToString();
        }

        /// <summary>The text of a view on screen.</summary>
        public string Text(string id) => ((TextView)Host.FindView(id)).Text;

        /// <summary>How many rows a list on screen draws.</summary>
        public int Rows(string listId) => ((ListView)Host.FindView(listId)).Adapter?.Count ?? 0;

        /// <summary>The body of the last call of a server method (its name with or without "sjapi.iwms.pda.").</summary>
        public JObject Body(string method) => JObject.Parse(Server.Calls.Last(c => IsMethod(c, method)).Body);

        /// <summary>How often the server got a method (its name with or without "sjapi.iwms.pda.").</summary>
        public int Calls(string method) => Server.Calls.Count(c => IsMethod(c, method));

        /// <summary>
        /// Lets tests write "knzx.addbill" for "sjapi.iwms.pda.knzx.addbill".
        /// </summary>
        static bool IsMethod(ReceivedCall call, string method) => call.Method == method || call.Method == "sjapi.iwms.pda." + method;

        /// <summary>Types the text (if any) into the view and presses Enter, a moment after the last scan:
        /// the scan screens ignore an Enter within 100 ms of the previous one (a scanner's double send).</summary>
        public string Enter(string id, string text = null)
        {
            // 120 ms is past the 100 ms window, with 20 ms to spare. A shorter wait can make the
            // screen drop this Enter.
            Thread.Sleep(120);
            return text == null ? Run("key " + id + " enter") : Run("type " + id + " " + text, "key " + id + " enter");
        }

        /// <summary>Opens the item screen's menu and presses one of its buttons.</summary>
        public string Menu(string button) => Run("click iv_item_PopOperation", "click " + button);

        /// <summary>Launcher → guide (skipped) → login with the server's address → the main screen.</summary>
        public string Login(string user = "U01", string password = "123")
        {
            string output = Host.Start();
            // The guide appears only on some starts, so it is skipped only when it is the current
            // screen.
            if (Current is WMS.APP.And.GuideActivity) output += Run("click tv_skip");
            return output + Run("type et_serveraddress " + ServerAddress, "type et_username " + user, "type et_password " + password, "click btn_login");
        }

        /// <summary>Logs in, then opens a function screen with the extras its menu tile gives.</summary>
        public string Open(string activity, string dirId, string dirName, int opType = 0)
        {
            Login();
            // MenuId repeats DirId. For example, Open("SJTZActivity", "A030203", "上架通知") runs
            // "start SJTZActivity DirId=A030203 DirName=上架通知 MenuId=A030203 Params1= Params2=
            // OpType:int=0".
            return Run(string.Format("start {0} DirId={1} DirName={2} MenuId={1} Params1= Params2= OpType:int={3}", activity, dirId, dirName, opType));
        }

        public void Dispose()
        {
            Server.Stop();
        }

        static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}
