using System;
using System.IO;
using WmsServer;

namespace WMS.APP.Tests
{
    // The server stand-in's data with one reply changed (a server that answers a step differently): a copy of its data folder.
    static class ServerData
    {
        public static string With(string method, string reply)
        {
            // Each call gets its own folder, so tests changing different replies never share
            // files.
            string dir = Path.Combine(Path.GetTempPath(), "wms-server-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            foreach (string file in Directory.GetFiles(Path.Combine(StubServer.FindProjectDir(), "data"), "*.json"))
                File.Copy(file, Path.Combine(dir, Path.GetFileName(file)));
            // This is written after the copy so it replaces that method's own reply file.
            File.WriteAllText(Path.Combine(dir, method + ".json"), reply);
            return dir;
        }
    }
}
