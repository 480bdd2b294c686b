// Stand-in for Xamarin.Android's Mono.Android: Java.IO, Java.Net, Java.Util(.Zip), Org.Json, System.Linq.Extensions.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Text.Json;
using Android.Runtime;

namespace Java.IO
{
    public class IOException : Java.Lang.Exception
    {
        public IOException() { }
        public IOException(string message) : base(message) { }
    }

    public class File : Java.Lang.Object
    {
        private readonly string path;
        public File(string pathname) { path = pathname.Length > 1 ? pathname.TrimEnd('/') : pathname; } // Java drops a trailing separator
        public static string Separator => "/";
        public string AbsolutePath => System.IO.Path.GetFullPath(path);
        /// <summary>
        /// CanonicalPath equals AbsolutePath here, while Java's getCanonicalPath also resolves
        /// symbolic links.
        /// </summary>
        public string CanonicalPath => System.IO.Path.GetFullPath(path);
        public bool Exists() => System.IO.File.Exists(path) || Directory.Exists(path);
        public bool Mkdir()
        {
            if (Exists() || !Directory.Exists(System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(path)))) return false;
            Directory.CreateDirectory(path);
            return true;
        }
        public bool Delete()
        {
            if (System.IO.File.Exists(path)) { System.IO.File.Delete(path); return true; }
            if (Directory.Exists(path) && !Directory.EnumerateFileSystemEntries(path).Any()) { Directory.Delete(path); return true; }
            return false;
        }
        public override string ToString() => path;
    }

    public abstract class InputStream : Java.Lang.Object, Java.Lang.IAutoCloseable
    {
        // Java semantics: -1 at the end of the stream
        public abstract int Read(byte[] b, int off, int len);
        public virtual void Close() { }
    }

    internal sealed class StreamInputStream : InputStream
    {
        private readonly Stream stream;
        public StreamInputStream(Stream stream) { this.stream = stream; }
        public override int Read(byte[] b, int off, int len) { int n = stream.Read(b, off, len); return n == 0 && len > 0 ? -1 : n; }
        public override void Close() => stream.Dispose();
    }

    public class BufferedInputStream : InputStream
    {
        private readonly InputStream inner;
        public BufferedInputStream(InputStream @in) { inner = @in; }
        public override int Read(byte[] b, int off, int len) => inner.Read(b, off, len);
        public override void Close() => inner.Close();
    }

    public abstract class OutputStream : Java.Lang.Object, Java.Lang.IAutoCloseable
    {
        public abstract void Write(byte[] buffer, int offset, int count);
        public virtual void Close() { }
    }

    public class FileOutputStream : OutputStream
    {
        private readonly FileStream stream;
        public FileOutputStream(string name) { stream = new FileStream(name, FileMode.Create, FileAccess.Write, FileShare.ReadWrite, 1); } // unbuffered, as Java writes straight through
        public FileOutputStream(File file) : this(file.ToString()) { }
        public override void Write(byte[] buffer, int offset, int count) => stream.Write(buffer, offset, count);
        public override void Close() => stream.Dispose();
    }
}

namespace Java.Net
{
    public enum HttpStatus { Ok = 200 }

    public class MalformedURLException : Java.IO.IOException
    {
        public MalformedURLException(string message) : base(message) { }
    }

    public class URL : Java.Lang.Object
    {
        internal readonly Uri Uri;
        public URL(string spec)
        {
            if (!Uri.TryCreate(spec, UriKind.Absolute, out Uri)) throw new MalformedURLException("no protocol: " + spec);
        }
        /// <summary>
        /// Every scheme gets an HttpURLConnection in this stub, where Java picks the connection
        /// class by protocol, such as a separate one for file URLs.
        /// </summary>
        public virtual URLConnection OpenConnection() => new HttpURLConnection(this);
        public override string ToString() => Uri.ToString();
    }

    public abstract class URLConnection : Java.Lang.Object
    {
        protected readonly URL url;
        internal readonly Dictionary<string, string> headers = new Dictionary<string, string>();
        protected URLConnection(URL url) { this.url = url; }
        public virtual int ConnectTimeout { get; set; }
        public virtual int ReadTimeout { get; set; }
        public virtual void SetRequestProperty(string key, string value) { headers[key] = value; }
        public abstract void Connect();
        public abstract int ContentLength { get; }
        public abstract Stream InputStream { get; }
    }

    // a real HTTP GET through HttpClient, as the device would do it
    public class HttpURLConnection : URLConnection
    {
        private HttpResponseMessage response;
        private Stream body;
        internal HttpURLConnection(URL url) : base(url) { }

        public override void Connect()
        {
            if (response != null) return;
            // Both timeouts are summed into one limit for the whole request, and zero for both
            // gives 100 seconds. In Java each timeout applies to its own phase, and zero means no
            // timeout.
            int timeout = ConnectTimeout + ReadTimeout;
            using var client = new HttpClient { Timeout = TimeSpan.FromMilliseconds(timeout > 0 ? timeout : 100000) };
            var req = new HttpRequestMessage(HttpMethod.Get, url.Uri);
            foreach (var h in headers) req.Headers.TryAddWithoutValidation(h.Key, h.Value);
            try
            {
                response = client.Send(req, HttpCompletionOption.ResponseContentRead);
                var ms = new MemoryStream();
                response.Content.ReadAsStream().CopyTo(ms);
                ms.Position = 0;
                body = ms;
            }
            catch (Exception e) when (e is HttpRequestException || e is OperationCanceledException)
            {
                throw new Java.IO.IOException(e.Message);
            }
        }

        /// <summary>
        /// An unknown length gives the buffered body's length here, where Java returns -1.
        /// </summary>
        public override int ContentLength { get { Connect(); return (int)(response.Content.Headers.ContentLength ?? body.Length); } }
        public virtual HttpStatus ResponseCode { get { Connect(); return (HttpStatus)(int)response.StatusCode; } }
        public override Stream InputStream
        {
            get
            {
                Connect();
                // Every status of 400 or more gives IOException here, where Java throws
                // FileNotFoundException for 404 and 410.
                if ((int)response.StatusCode >= 400) throw new Java.IO.IOException("HTTP " + (int)response.StatusCode + " " + url);
                return body;
            }
        }
    }
}

namespace Java.Util
{
    public interface IEnumeration : IJavaObject
    {
        bool HasMoreElements { get; }
        Java.Lang.Object NextElement();
    }

    public class Vector : Java.Lang.Object, Java.Lang.IIterable
    {
        internal readonly List<object> Items = new List<object>();
        public Vector() { }
        public Vector(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Java.Util.Zip
{
    public class ZipException : Java.IO.IOException
    {
        public ZipException(string message) : base(message) { }
    }

    public class ZipEntry : Java.Lang.Object
    {
        internal readonly ZipArchiveEntry Entry;
        internal ZipEntry(ZipArchiveEntry entry) { Entry = entry; }
        public string Name => Entry.FullName;
        public bool IsDirectory => Entry.FullName.EndsWith("/");
    }

    public class ZipFile : Java.Lang.Object
    {
        private readonly ZipArchive archive;
        public ZipFile(string name)
        {
            try { archive = System.IO.Compression.ZipFile.OpenRead(name); }
            catch (InvalidDataException e) { throw new ZipException(e.Message); }
        }
        public ZipFile(Java.IO.File file) : this(file.ToString()) { }

        public IEnumeration Entries() => new Enumeration(archive.Entries.Select(e => (Java.Lang.Object)new ZipEntry(e)).ToList());
        public Java.IO.InputStream GetInputStream(ZipEntry entry) => new Java.IO.StreamInputStream(entry.Entry.Open());

        private sealed class Enumeration : Java.Lang.Object, IEnumeration
        {
            private readonly List<Java.Lang.Object> items;
            private int next;
            public Enumeration(List<Java.Lang.Object> items) { this.items = items; }
            public bool HasMoreElements => next < items.Count;
            public Java.Lang.Object NextElement() => items[next++];
        }
    }
}

namespace Org.Json
{
    public class JSONException : Java.Lang.Exception
    {
        public JSONException(string message) : base(message) { }
    }

    public class JSONArray : Java.Lang.Object
    {
        private readonly JsonElement element;
        public JSONArray(string json)
        {
            try { element = JsonDocument.Parse(json.TrimEnd('\0', ' ', '\r', '\n', '\t')).RootElement; } // JSONTokener reads one value: what follows it is ignored
            catch (JsonException e) { throw new JSONException(e.Message); }
            if (element.ValueKind != JsonValueKind.Array) throw new JSONException("Value is not a JSONArray");
        }
        /// <summary>
        /// Any element is wrapped, even one that is not an object, where Org.Json throws
        /// JSONException for it.
        /// </summary>
        public JSONObject GetJSONObject(int index) => new JSONObject(element[index]);
    }

    public class JSONObject : Java.Lang.Object
    {
        private readonly JsonElement element;
        internal JSONObject(JsonElement element) { this.element = element; }
        private JsonElement Get(string name) => element.TryGetProperty(name, out var v) ? v : throw new JSONException("No value for " + name);
        public string GetString(string name) { var v = Get(name); return v.ValueKind == JsonValueKind.String ? v.GetString() : v.GetRawText(); }
        /// <summary>
        /// A string that is not a whole number, a boolean or a null throws a .NET exception here,
        /// where Org.Json gives JSONException or parses the string. A fraction such as 12.7 is
        /// truncated to 12, as in Java.
        /// </summary>
        public int GetInt(string name) { var v = Get(name); return v.ValueKind == JsonValueKind.Number ? (int)v.GetDouble() : int.Parse(v.GetString()); }
    }
}

namespace System.Linq
{
    public static class Extensions
    {
        public static IEnumerable<T> ToEnumerable<T>(this Java.Lang.IIterable source)
        {
            if (source is Java.Util.Vector v)
                foreach (var item in v.Items)
                    yield return item is T t ? t : (T)Convert.ChangeType(item is Java.Lang.Object o ? Java.Lang.Object.Unbox(o) : item, typeof(T));
        }
    }
}
