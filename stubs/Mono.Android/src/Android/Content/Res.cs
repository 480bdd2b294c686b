// Stand-in for Xamarin.Android's Mono.Android: Android.Content.Res and Android.Content.PM, reading the app's Resource class, Resources/ and manifest.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Android.Graphics;
using Android.Util;

namespace Android.Content.Res
{
    // the app's resources: ids from its generated Resource class, <appdir>/Resources/values/*.xml, <appdir>/Resources/<type>/<Name>.xml
    // (layout, menu; file names matched case-insensitively) and <appdir>/Properties/AndroidManifest.xml
    internal static class AppResources
    {
        internal const string AndroidNs = "http://schemas.android.com/apk/res/android";
        private static readonly Dictionary<int, (string Type, string Name)> byId = new Dictionary<int, (string, string)>();
        private static readonly Dictionary<string, Dictionary<string, int>> byName = new Dictionary<string, Dictionary<string, int>>(StringComparer.OrdinalIgnoreCase);
        private static readonly Dictionary<string, Dictionary<string, int>> framework = new Dictionary<string, Dictionary<string, int>>(StringComparer.OrdinalIgnoreCase);
        private static readonly Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        private static readonly Dictionary<string, XElement> xmlCache = new Dictionary<string, XElement>();
        private static string resDir;
        private static int nextId = 0x7f3f0000;
        internal static string PackageName = "app", VersionName = "", AppDir;
        internal static int VersionCode;

        internal static void Load(Assembly app, string appDir)
        {
            lock (byId)
            {
                byId.Clear(); byName.Clear(); framework.Clear(); values.Clear(); xmlCache.Clear();
                AppDir = appDir;
                PackageName = app?.GetName().Name.ToLowerInvariant() ?? "app";
                VersionName = ""; VersionCode = 0;
                foreach (var nested in typeof(Android.Resource).GetNestedTypes())
                    foreach (var f in nested.GetFields().Where(f => f.FieldType == typeof(int)))
                    {
                        int v = (int)f.GetValue(null);
                        Table(framework, TypeName(nested.Name))[Norm(f.Name)] = v;
                        byId[v] = (TypeName(nested.Name), f.Name);
                    }
                Type r = null;
                if (app != null)
                {
                    Type[] types;
                    try { types = app.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                    r = types.Where(t => t.Name == "Resource" && t.DeclaringType == null && t.GetNestedTypes().Length > 0)
                             .OrderBy(t => t.Namespace == app.GetName().Name ? 0 : 1).FirstOrDefault();
                }
                if (r != null)
                    foreach (var nested in r.GetNestedTypes())
                        foreach (var f in nested.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(int)))
                        {
                            int v = (int)f.GetValue(null);
                            string type = TypeName(nested.Name);
                            if (type == "styleable") continue;
                            Table(byName, type)[f.Name] = v;
                            byId[v] = (type, f.Name);
                        }
                resDir = Dir(appDir, "Resources");
                foreach (var file in Directory.Exists(Dir(resDir, "values")) ? Directory.GetFiles(Dir(resDir, "values"), "*.xml") : new string[0])
                    foreach (var e in XDocument.Load(file).Root.Elements())
                    {
                        string name = (string)e.Attribute("name"), tag = e.Name.LocalName;
                        if (name == null) continue;
                        if (tag == "item" && e.Attribute("type") != null) tag = (string)e.Attribute("type");
                        if (tag.EndsWith("array")) values["array/" + name] = e.Elements("item").Select(i => Text(i)).ToArray();
                        else if (tag == "id") Id("id", name);
                        else values[tag + "/" + name] = Text(e);
                    }
                string manifest = Path.Combine(Dir(appDir, "Properties"), "AndroidManifest.xml");
                if (File.Exists(manifest))
                {
                    var root = XDocument.Load(manifest).Root;
                    PackageName = (string)root.Attribute("package") ?? PackageName;
                    VersionName = (string)root.Attribute(XName.Get("versionName", AndroidNs)) ?? "";
                    int.TryParse((string)root.Attribute(XName.Get("versionCode", AndroidNs)), out VersionCode);
                }
            }
        }

        // app names are exact-case (aapt keeps myEt_x and MyEt_x apart); framework names are normalised
        private static Dictionary<string, int> Table(Dictionary<string, Dictionary<string, int>> d, string type) =>
            d.TryGetValue(type, out var t) ? t : d[type] = new Dictionary<string, int>(d == framework ? StringComparer.OrdinalIgnoreCase : StringComparer.Ordinal);

        // Resource.Dimension -> "dimen", Resource.Attribute -> "attr", ... (the folder / values tag name)
        private static string TypeName(string nested) => nested switch
        {
            "Attribute" => "attr", "Dimension" => "dimen", "Boolean" => "bool", "Animation" => "anim", _ => nested.ToLowerInvariant()
        };

        private static string Norm(string name) => name.Replace("_", "").ToLowerInvariant();

        internal static string Dir(string parent, string name)
        {
            if (parent == null || !Directory.Exists(parent)) return Path.Combine(parent ?? "", name);
            return Directory.GetDirectories(parent).FirstOrDefault(d => string.Equals(System.IO.Path.GetFileName(d), name, StringComparison.OrdinalIgnoreCase))
                   ?? Path.Combine(parent, name);
        }

        // Android's string resource text: whitespace collapsed, quotes and escapes resolved
        private static string Text(XElement e)
        {
            string s = e.Value;
            if (s.Length >= 2 && s[0] == '"' && s[s.Length - 1] == '"') s = s.Substring(1, s.Length - 2);
            else s = Regex.Replace(s, @"\s+", " ").Trim();
            return Regex.Replace(s, @"\\(u[0-9a-fA-F]{4}|.)", m => m.Groups[1].Value switch
            {
                "n" => "\n", "t" => "\t", var u when u.Length == 5 => ((char)Convert.ToInt32(u.Substring(1), 16)).ToString(), var c => c
            });
        }

        // the id of type/name: the app's Resource class first, then the framework's; unknown ids are made up (so @+id/x always works)
        internal static int Id(string type, string name, bool android = false)
        {
            lock (byId)
            {
                Dictionary<string, int> t = null; int v;
                if (!android && byName.TryGetValue(type, out t) && t.TryGetValue(name, out v)) return v;
                if (!android && t != null && t.FirstOrDefault(p => string.Equals(p.Key, name, StringComparison.OrdinalIgnoreCase)) is var p0 && p0.Key != null) return p0.Value;
                if (framework.TryGetValue(type, out var f) && f.TryGetValue(Norm(name), out v)) return v;
                if (type != "id") return 0;
                v = nextId++;
                Table(byName, type)[name] = v;
                byId[v] = (type, name);
                return v;
            }
        }

        internal static (string Type, string Name)? Name(int id) { lock (byId) return byId.TryGetValue(id, out var n) ? n : null; }

        internal static string IdName(int id) => id != 0 && id != -1 && Name(id) is var n && n != null ? n.Value.Name : null;

        internal static bool IsFramework(int id) => (id >> 24) == 0x01;

        // "@string/x" -> its text, "@android:string/x" -> x, other text as it is
        internal static string ResolveText(string raw)
        {
            if (raw == null || !raw.StartsWith("@") || raw.StartsWith("@+")) return raw;
            var m = Regex.Match(raw, @"^@(?:(\w+):)?(\w+)/(.+)$");
            if (!m.Success) return raw;
            // A framework string reference gives back its own name here, for example
            // "@android:string/ok" gives "ok", where Android gives the platform's text for that
            // resource.
            if (m.Groups[1].Value == "android") return m.Groups[3].Value;
            return Value(m.Groups[2].Value, m.Groups[3].Value) as string ?? raw;
        }

        internal static object Value(string type, string name)
        {
            lock (byId)
            {
                if (!values.TryGetValue(type + "/" + name, out var v)) return null;
                return v is string[] a ? a.Select(ResolveText).ToArray() : v is string s ? ResolveText(s) : v;
            }
        }

        internal static object Value(int id) => Name(id) is var n && n != null ? Value(n.Value.Type, n.Value.Name) : null;

        // "@+id/x", "@id/x", "@android:id/x", "@drawable/x" -> id
        internal static int ResolveId(string raw)
        {
            var m = Regex.Match(raw ?? "", @"^@\+?(?:(\w+):)?(\w+)/(.+)$");
            return m.Success ? Id(m.Groups[2].Value, m.Groups[3].Value, m.Groups[1].Value == "android") : 0;
        }

        // the XML file of a layout (or menu / xml) resource id: <app>/Resources/<type>/<Name>.xml, case-insensitively
        internal static XElement Xml(int id)
        {
            var n = Name(id);
            if (n == null) throw new Resources.NotFoundException("Resource ID #0x" + id.ToString("x"));
            lock (xmlCache)
            {
                string key = n.Value.Type + "/" + n.Value.Name;
                if (xmlCache.TryGetValue(key, out var x)) return x;
                string file = null;
                if (Directory.Exists(resDir))
                    foreach (var dir in Directory.GetDirectories(resDir)
                                 .Where(d => System.IO.Path.GetFileName(d).Split('-')[0].Equals(n.Value.Type, StringComparison.OrdinalIgnoreCase))
                                 .OrderBy(d => System.IO.Path.GetFileName(d).Length))
                        if ((file = Directory.GetFiles(dir, "*.xml").FirstOrDefault(f => System.IO.Path.GetFileNameWithoutExtension(f).Equals(n.Value.Name, StringComparison.OrdinalIgnoreCase))) != null)
                            break;
                if (file == null) throw new Resources.NotFoundException("File res/" + n.Value.Type + "/" + n.Value.Name + ".xml not found under " + resDir);
                return xmlCache[key] = XDocument.Load(file, LoadOptions.SetLineInfo | LoadOptions.SetBaseUri).Root;
            }
        }

        internal static Color ParseColor(string raw) => Color.ParseColor(ResolveText(raw));

        internal static int Dimension(string raw)
        {
            var m = Regex.Match(ResolveText(raw) ?? "", @"^(-?[\d.]+)\s*(dp|dip|sp|px|pt)?$");
            if (!m.Success) return 0;
            float v = float.Parse(m.Groups[1].Value, System.Globalization.CultureInfo.InvariantCulture);
            return (int)(m.Groups[2].Value == "px" || m.Groups[2].Value == "" ? v : v * DisplayMetrics.DeviceDensity);
        }
    }

    // the attributes of one layout XML element
    internal sealed class XmlAttributeSet : Java.Lang.Object, IAttributeSet
    {
        internal readonly XElement Element;
        private readonly XAttribute[] attributes;
        internal XmlAttributeSet(XElement element) { Element = element; attributes = element.Attributes().Where(a => !a.IsNamespaceDeclaration).ToArray(); }
        public int AttributeCount => attributes.Length;
        public string GetAttributeName(int index) => attributes[index].Name.LocalName;
        public string GetAttributeValue(int index) => attributes[index].Value;
        public string GetAttributeValue(string namespaceURI, string name) => Element.Attribute(XName.Get(name, namespaceURI ?? ""))?.Value;
        internal string Android(string name) => GetAttributeValue(AppResources.AndroidNs, name);
        // an attribute by name, android: or app namespace as the attr id says
        internal string Find(string name, bool android) => attributes.FirstOrDefault(a =>
            (a.Name.NamespaceName == AppResources.AndroidNs) == android &&
            a.Name.LocalName.Replace("_", "").Equals(name.Replace("_", ""), StringComparison.OrdinalIgnoreCase))?.Value;
    }

    public class Resources : Java.Lang.Object
    {
        internal static readonly Resources Instance = new Resources();

        public class NotFoundException : Java.Lang.RuntimeException
        {
            public NotFoundException(string name) : base(name) { }
        }

        private static object Value(int id) => AppResources.Value(id) ?? throw new NotFoundException("String resource ID #0x" + id.ToString("x"));

        public string GetString(int id) => Value(id) as string;
        public string[] GetStringArray(int id) => Value(id) as string[] ?? new string[0];
        public Color GetColor(int id) => AppResources.ParseColor((string)Value(id));
        /// <summary>
        /// The value may be a number with dp, dip, sp, px or pt, or a reference to one. sp and pt
        /// are both multiplied by the fixed device density, like dp. Android instead scales sp by
        /// the font scale and pt by the screen's dots per inch. So "12pt" gives 24 here.
        /// </summary>
        public int GetDimensionPixelOffset(int id) => AppResources.Dimension((string)Value(id));
        /// <summary>
        /// defPackage is never read. An unknown name with defType "id" does not give 0 as in
        /// Android. It goes through ResolveId to Id, which hands out the next made-up id from
        /// nextId and keeps it, so asking again gives the same number.
        /// </summary>
        public int GetIdentifier(string name, string defType, string defPackage) =>
            name.Contains("/") ? AppResources.ResolveId("@" + name) : defType == "id" ? AppResources.ResolveId("@id/" + name) : AppResources.Id(defType, name);
    }

    public class TypedArray : Java.Lang.Object
    {
        private readonly XmlAttributeSet set;
        private readonly int[] attrs;
        internal TypedArray(XmlAttributeSet set, int[] attrs) { this.set = set; this.attrs = attrs ?? new int[0]; }

        private string Raw(int index)
        {
            if (set == null || index < 0 || index >= attrs.Length) return null;
            var n = AppResources.Name(attrs[index]);
            return n == null ? null : set.Find(n.Value.Name, AppResources.IsFramework(attrs[index]));
        }

        public string GetString(int index) => AppResources.ResolveText(Raw(index));
        public bool GetBoolean(int index, bool defValue) { var v = GetString(index); return v == null ? defValue : v == "true"; }
        public int GetResourceId(int index, int defValue) { var v = Raw(index); return v != null && v.StartsWith("@") ? AppResources.ResolveId(v) : defValue; }
    }

    public class ColorStateList : Java.Lang.Object
    {
        internal readonly Color Color;
        private ColorStateList(Color color) { Color = color; }
        public static ColorStateList ValueOf(Color color) => new ColorStateList(color);
    }
}

namespace Android.Content.PM
{
    [Flags]
    public enum ConfigChanges { KeyboardHidden = 32, Orientation = 128, ScreenSize = 1024 }

    public enum ScreenOrientation { Unspecified = -1, Landscape = 0, Portrait = 1 }

    [Flags]
    public enum PackageInfoFlags { MatchAll = 131072 }

    public class PackageInfo : Java.Lang.Object
    {
        public string PackageName { get; internal set; }
        public string VersionName { get; internal set; }
        public int VersionCode { get; internal set; }
    }

    // reads the app's Properties/AndroidManifest.xml (versionName, versionCode, package)
    public class PackageManager : Java.Lang.Object
    {
        internal static readonly PackageManager Instance = new PackageManager();

        public class NameNotFoundException : Java.Lang.Exception
        {
            public NameNotFoundException(string name) : base(name) { }
        }

        public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
        {
            // flags is never read. Only the app's own package name is known, so any other package
            // name throws NameNotFoundException here, whatever is installed on a device.
            if (packageName != Res.AppResources.PackageName) throw new NameNotFoundException(packageName);
            return new PackageInfo { PackageName = packageName, VersionName = Res.AppResources.VersionName, VersionCode = Res.AppResources.VersionCode };
        }
    }
}
