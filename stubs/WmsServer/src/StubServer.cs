// Stand-in for the real WMS server.
// POST <any path>?method=<name>  -> data/<name>.json with {{req.<field>}} filled from the JSON body,
//                                   else {"flag":"success","code":"0","message":""}.
// GET <path>                     -> the file under static/ (full path, else just the file name), else 404.
// Every call is printed and recorded in Calls. No other logic.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace WmsServer
{
    /// <summary>One call the stand-in received. Verb is "POST" or "GET"; Method is the ?method= value (POST) or null; Body is the raw UTF-8 body.</summary>
    public sealed class ReceivedCall
    {
        public string Verb { get; set; }
        public string Method { get; set; }
        public string Path { get; set; }
        public string Body { get; set; }
        public override string ToString() => Verb == "POST" ? "POST " + Method + " " + Body : "GET " + Path;
    }

    public sealed class StubServer : IDisposable
    {
        public const string DefaultReply = "{\"flag\":\"success\",\"code\":\"0\",\"message\":\"\"}";
        static readonly Regex Placeholder = new Regex(@"\{\{req\.([^{}]+?)\}\}", RegexOptions.Compiled);

        readonly List<ReceivedCall> calls = new List<ReceivedCall>();
        HttpListener listener;
        Thread loop;

        public int Port { get; }
        public string DataDir { get; }
        public string StaticDir { get; }

        /// <summary>dataDir / staticDir null → the data / static folders beside WmsServer.csproj.</summary>
        public StubServer(int port, string dataDir = null, string staticDir = null)
        {
            Port = port;
            DataDir = Path.GetFullPath(dataDir ?? Path.Combine(FindProjectDir(), "data"));
            StaticDir = Path.GetFullPath(staticDir ?? Path.Combine(FindProjectDir(), "static"));
        }

        /// <summary>A snapshot of the calls received so far, in arrival order.</summary>
        public IReadOnlyList<ReceivedCall> Calls { get { lock (calls) return calls.ToArray(); } }
        public void ClearCalls() { lock (calls) calls.Clear(); }

        public void Start()
        {
            listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + Port + "/");
            listener.Prefixes.Add("http://localhost:" + Port + "/");
            listener.Start();
            loop = new Thread(Loop) { IsBackground = true, Name = "WmsServer" };
            loop.Start();
        }

        public void Stop()
        {
            var l = listener;
            listener = null;
            if (l == null) return;
            try { l.Stop(); l.Close(); } catch (Exception) { }
            loop?.Join(2000);
        }

        public void Dispose() => Stop();

        void Loop()
        {
            var l = listener;
            while (l != null && l.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = l.GetContext(); } catch (Exception) { break; }
                ThreadPool.QueueUserWorkItem(_ => Handle(ctx));
            }
        }

        void Handle(HttpListenerContext ctx)
        {
            var req = ctx.Request;
            var res = ctx.Response;
            try
            {
                string path = Uri.UnescapeDataString(req.Url.AbsolutePath).TrimStart('/');
                if (req.HttpMethod == "GET")
                {
                    Record(new ReceivedCall { Verb = "GET", Path = path });
                    string file = FindStatic(path);
                    if (file == null) { res.StatusCode = 404; return; }
                    res.ContentType = "application/octet-stream";
                    Send(res, File.ReadAllBytes(file));
                    return;
                }
                string body;
                using (var r = new StreamReader(req.InputStream, new UTF8Encoding(false))) body = r.ReadToEnd();
                string method = req.QueryString["method"];
                Record(new ReceivedCall { Verb = "POST", Method = method, Path = path, Body = body });
                res.ContentType = "application/json; charset=utf-8";
                Send(res, Encoding.UTF8.GetBytes(Reply(method, body)));
            }
            catch (ObjectDisposedException) { } // HttpListener already answered it itself (e.g. 411 for a POST without Content-Length)
            catch (Exception e) { Console.Error.WriteLine("WmsServer: " + e); try { res.StatusCode = 500; } catch (Exception) { } }
            finally { try { res.Close(); } catch (Exception) { } }
        }

        void Record(ReceivedCall call)
        {
            lock (calls) calls.Add(call);
            Console.WriteLine(call.ToString());
        }

        static void Send(HttpListenerResponse res, byte[] bytes)
        {
            res.StatusCode = 200;
            res.ContentLength64 = bytes.Length;
            res.OutputStream.Write(bytes, 0, bytes.Length);
        }

        /// <summary>The reply text for a POST of <paramref name="method"/> with <paramref name="body"/>.</summary>
        public string Reply(string method, string body)
        {
            string file = null;
            if (!string.IsNullOrEmpty(method) && method.IndexOfAny(new[] { '/', '\\' }) < 0 && !method.Contains(".."))
            {
                file = Path.Combine(DataDir, method + ".json");
                if (!File.Exists(file)) file = Path.Combine(DataDir, method.ToLowerInvariant() + ".json");
                if (!File.Exists(file)) file = null;
            }
            if (file == null) return DefaultReply;
            JObject json = null;
            try { json = JsonConvert.DeserializeObject(body ?? "") as JObject; } catch (Exception) { }
            return Placeholder.Replace(File.ReadAllText(file, Encoding.UTF8), m =>
            {
                JToken t = json?.GetValue(m.Groups[1].Value.Trim(), StringComparison.OrdinalIgnoreCase);
                string text = t == null || t.Type == JTokenType.Null ? ""
                    : t is JValue v ? Convert.ToString(v.Value, System.Globalization.CultureInfo.InvariantCulture)
                    : t.ToString(Formatting.None);
                string quoted = JsonConvert.ToString(text);
                return quoted.Substring(1, quoted.Length - 2);
            });
        }

        string FindStatic(string path)
        {
            string root = StaticDir.TrimEnd(System.IO.Path.DirectorySeparatorChar) + System.IO.Path.DirectorySeparatorChar;
            foreach (string rel in new[] { path, System.IO.Path.GetFileName(path) })
            {
                if (string.IsNullOrEmpty(rel)) continue;
                string full = System.IO.Path.GetFullPath(System.IO.Path.Combine(StaticDir, rel));
                if (full.StartsWith(root, StringComparison.Ordinal) && File.Exists(full)) return full;
            }
            return null;
        }

        /// <summary>Walks up from the executable's folder to the folder holding WmsServer.csproj and data/.</summary>
        public static string FindProjectDir()
        {
            for (var d = new DirectoryInfo(AppContext.BaseDirectory); d != null; d = d.Parent)
            {
                if (File.Exists(Path.Combine(d.FullName, "WmsServer.csproj")) && Directory.Exists(Path.Combine(d.FullName, "data")))
                    return d.FullName;
                string sub = Path.Combine(d.FullName, "stubs", "WmsServer");
                if (File.Exists(Path.Combine(sub, "WmsServer.csproj")) && Directory.Exists(Path.Combine(sub, "data")))
                    return sub;
            }
            return AppContext.BaseDirectory;
        }
    }
}
