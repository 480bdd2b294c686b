using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Android.App;
using AndroidHost;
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
            Host = new Host(typeof(WMS.APP.And.MainActivity).Assembly, Path.Combine(Path.GetTempPath(), "wms-app-" + Guid.NewGuid().ToString("N")));
        }

        public string ServerAddress => "http://127.0.0.1:" + Server.Port + "/api";

        public Activity Current => Host.CurrentActivity;

        /// <summary>Runs host commands in order; returns what they printed.</summary>
        public string Run(params string[] commands)
        {
            var output = new StringBuilder();
            foreach (string command in commands) output.AppendLine(Host.Run(command));
            return output.ToString();
        }

        /// <summary>Launcher → guide (skipped) → login with the server's address → the main screen.</summary>
        public string Login(string user = "U01", string password = "123")
        {
            string output = Host.Start();
            if (Current is WMS.APP.And.GuideActivity) output += Run("click tv_skip");
            return output + Run("type et_serveraddress " + ServerAddress, "type et_username " + user, "type et_password " + password, "click btn_login");
        }

        /// <summary>Logs in, then opens a function screen with the extras its menu tile gives.</summary>
        public string Open(string activity, string dirId, string dirName, int opType = 0)
        {
            Login();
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
