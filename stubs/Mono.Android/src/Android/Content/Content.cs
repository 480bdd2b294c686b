// Stand-in for Xamarin.Android's Mono.Android: Android.Content (Context, Intent, dialogs' listener types, SharedPreferences) and Android.Preferences.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.Database;
using Android.OS;
using Android.Util;

namespace Android.Content
{
    public abstract class Context : Java.Lang.Object
    {
        public virtual Resources Resources => Resources.Instance;
        public virtual PackageManager PackageManager => PackageManager.Instance;
        public virtual string PackageName => AppResources.PackageName;
        public virtual ContentResolver ContentResolver => ContentResolver.Instance;
        // the app's private files: <data>/files
        public virtual Java.IO.File FilesDir
        {
            get { string d = Path.Combine(AndroidRuntimeHost.DataDirectory, "files"); Directory.CreateDirectory(d); return new Java.IO.File(d); }
        }

        public TypedArray ObtainStyledAttributes(IAttributeSet set, int[] attrs) => new TypedArray(set as XmlAttributeSet, attrs);

        public virtual void StartActivity(Intent intent) => AndroidRuntimeHost.StartActivity(this, intent, -1);
        public virtual void StartActivity(Type type) => StartActivity(new Intent(this, type));

        /// <summary>
        /// The mode argument is ignored here, so every mode opens the same shared preferences file.
        /// </summary>
        public virtual ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode) => SharedPreferences.Get(name);

        // a service of the device (the printer's print service): the connection gets the service's binder on the loop
        public virtual bool BindService(Intent service, IServiceConnection conn, Bind flags)
        {
            // This stub returns true and connects any intent to a placeholder binder on the loop,
            // even when no such service exists. Android returns false when it finds no service to
            // bind, and then never calls the connection. The flags argument is also ignored.
            AndroidRuntimeHost.Log("bindService: " + service);
            var name = new ComponentName(service.Package ?? PackageName, service.Component?.FullName ?? service.Action);
            AndroidRuntimeHost.Post(() => conn.OnServiceConnected(name, new ServiceBinder()));
            return true;
        }

        /// <summary>
        /// This stub only writes a log line. Android throws IllegalArgumentException when the
        /// connection was never bound.
        /// </summary>
        public virtual void UnbindService(IServiceConnection conn) => AndroidRuntimeHost.Log("unbindService");
    }

    [Flags]
    public enum Bind { AutoCreate = 1 }

    public interface IServiceConnection : Android.Runtime.IJavaObject
    {
        void OnServiceConnected(ComponentName name, IBinder service);
        void OnServiceDisconnected(ComponentName name);
    }

    public sealed class ComponentName : Java.Lang.Object
    {
        public ComponentName(string pkg, string cls) { PackageName = pkg; ClassName = cls; }
        public string PackageName { get; }
        public string ClassName { get; }
    }

    // the binder a bound service hands to its client (an android.os.Binder of the service's process)
    [Android.Runtime.Register("android/os/Binder")]
    internal sealed class ServiceBinder : Java.Lang.Object, IBinder { }

    public enum FileCreationMode { Private = 0, WorldReadable = 1, WorldWriteable = 2, MultiProcess = 4, Append = 32768 }

    [Flags]
    public enum ActivityFlags { GrantReadUriPermission = 1, GrantWriteUriPermission = 2, NewTask = 268435456 }

    public class Intent : Java.Lang.Object
    {
        public const string ActionView = "android.intent.action.VIEW";

        internal Type Component;
        internal string Action;
        internal Android.Net.Uri Data;
        internal string MimeType;
        internal ActivityFlags Flags;
        internal string Package;
        private Bundle extras;

        public Intent() { }
        public Intent(string action) { Action = action; }
        public Intent(Context packageContext, Type type) { Component = type; }
        public Intent(Context packageContext, Java.Lang.Class cls) { Component = cls?.Type; }

        public Intent SetClass(Context packageContext, Type type) { Component = type; return this; }
        public Intent SetDataAndType(Android.Net.Uri data, string type) { Data = data; MimeType = type; return this; }
        public Intent SetFlags(ActivityFlags flags) { Flags = flags; return this; }
        public Intent SetPackage(string packageName) { Package = packageName; return this; }

        public Bundle Extras => extras;
        private Intent Put(string name, object value) { (extras ??= new Bundle()).Map[name] = value; return this; }
        private T Get<T>(string name, T defaultValue) => extras != null && extras.Map.TryGetValue(name, out var v) && v is T t ? t : defaultValue;

        public Intent PutExtra(string name, string value) => Put(name, value);
        public Intent PutExtra(string name, string[] value) => Put(name, value);
        public Intent PutExtra(string name, int value) => Put(name, value);
        public Intent PutExtra(string name, long value) => Put(name, value);
        public Intent PutExtra(string name, bool value) => Put(name, value);
        public Intent PutExtra(string name, double value) => Put(name, value);
        public Intent PutExtra(string name, float value) => Put(name, value);
        public Intent PutExtra(string name, short value) => Put(name, value);
        public Intent PutExtra(string name, char value) => Put(name, value);
        public Intent PutExtra(string name, sbyte value) => Put(name, value);
        public Intent PutExtra(string name, int[] value) => Put(name, value);
        public Intent PutExtra(string name, Bundle value) => Put(name, value);

        public string GetStringExtra(string name) => Get<string>(name, null);
        public string[] GetStringArrayExtra(string name) => Get<string[]>(name, null);
        public int GetIntExtra(string name, int defaultValue) => Get(name, defaultValue);
        public long GetLongExtra(string name, long defaultValue) => Get(name, defaultValue);
        public bool GetBooleanExtra(string name, bool defaultValue) => Get(name, defaultValue);
        public double GetDoubleExtra(string name, double defaultValue) => Get(name, defaultValue);

        public override string ToString() =>
            "Intent { " + (Action != null ? "act=" + Action + " " : "") + (Data != null ? "dat=" + Data + " " : "") +
            (MimeType != null ? "typ=" + MimeType + " " : "") + (Component != null ? "cmp=" + Component.Name + " " : "") +
            (extras != null && extras.Map.Count > 0 ? "(has extras) " : "") + "}";
    }

    public enum DialogButtonType { Neutral = -3, Negative = -2, Positive = -1 }

    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which) { Which = which; }
        public int Which { get; }
    }

    public class DialogMultiChoiceClickEventArgs : EventArgs
    {
        public DialogMultiChoiceClickEventArgs(int which, bool isChecked) { Which = which; IsChecked = isChecked; }
        public int Which { get; }
        public bool IsChecked { get; }
    }

    public interface IDialogInterface
    {
        void Dismiss();
    }

    public interface IDialogInterfaceOnClickListener
    {
        void OnClick(IDialogInterface dialog, int which);
    }

    public class ContentResolver : Java.Lang.Object
    {
        internal static readonly ContentResolver Instance = new ContentResolver();

        // only file: uris are served: this device has no content providers
        public Stream OpenInputStream(Android.Net.Uri uri)
        {
            if (uri.Scheme == "file" && File.Exists(uri.Path)) return File.OpenRead(uri.Path);
            throw new FileNotFoundException("No content provider: " + uri);
        }

        public ICursor Query(Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder) => null;
    }

    public class ContentUris : Java.Lang.Object
    {
        public static Android.Net.Uri WithAppendedId(Android.Net.Uri contentUri, long id) => Android.Net.Uri.Parse(contentUri.ToString().TrimEnd('/') + "/" + id);
    }

    public interface ISharedPreferences
    {
        bool Contains(string key);
        string GetString(string key, string defValue);
        int GetInt(string key, int defValue);
        long GetLong(string key, long defValue);
        bool GetBoolean(string key, bool defValue);
        float GetFloat(string key, float defValue);
        ISharedPreferencesEditor Edit();
    }

    public interface ISharedPreferencesEditor
    {
        ISharedPreferencesEditor PutString(string key, string value);
        ISharedPreferencesEditor PutInt(string key, int value);
        ISharedPreferencesEditor PutLong(string key, long value);
        ISharedPreferencesEditor PutBoolean(string key, bool value);
        ISharedPreferencesEditor PutFloat(string key, float value);
        ISharedPreferencesEditor Remove(string key);
        ISharedPreferencesEditor Clear();
        bool Commit();
        void Apply();
    }

    // one file per name, <data>/shared_prefs/<name>.xml, in Android's own format
    internal sealed class SharedPreferences : Java.Lang.Object, ISharedPreferences
    {
        private static readonly Dictionary<string, SharedPreferences> open = new Dictionary<string, SharedPreferences>();
        private readonly string file;
        private readonly Dictionary<string, object> map = new Dictionary<string, object>();

        internal static SharedPreferences Get(string name)
        {
            string file = Path.Combine(AndroidRuntimeHost.DataDirectory, "shared_prefs", name + ".xml");
            lock (open)
            {
                if (!open.TryGetValue(file, out var p)) open[file] = p = new SharedPreferences(file);
                return p;
            }
        }

        internal static void Reset() { lock (open) open.Clear(); }

        private SharedPreferences(string file)
        {
            this.file = file;
            if (!File.Exists(file)) return;
            foreach (var e in XDocument.Load(file).Root.Elements())
            {
                string key = (string)e.Attribute("name"), v = (string)e.Attribute("value");
                switch (e.Name.LocalName)
                {
                    case "string": map[key] = e.Value; break;
                    case "int": map[key] = int.Parse(v); break;
                    case "long": map[key] = long.Parse(v); break;
                    case "boolean": map[key] = v == "true"; break;
                    case "float": map[key] = float.Parse(v, System.Globalization.CultureInfo.InvariantCulture); break;
                }
            }
        }

        /// <summary>
        /// A key stored with a different type gives the default value here. Android throws
        /// ClassCastException: for example, GetInt on a key saved with PutString would throw there
        /// but returns defValue in this stub.
        /// </summary>
        private T Get<T>(string key, T def) { lock (map) return map.TryGetValue(key, out var v) && v is T t ? t : def; }
        public bool Contains(string key) { lock (map) return map.ContainsKey(key); }
        public string GetString(string key, string defValue) => Get(key, defValue);
        public int GetInt(string key, int defValue) => Get(key, defValue);
        public long GetLong(string key, long defValue) => Get(key, defValue);
        public bool GetBoolean(string key, bool defValue) => Get(key, defValue);
        public float GetFloat(string key, float defValue) => Get(key, defValue);
        public ISharedPreferencesEditor Edit() => new Editor(this);

        private void Save()
        {
            var root = new XElement("map");
            lock (map)
                foreach (var kv in map)
                    root.Add(kv.Value is string s ? new XElement("string", new XAttribute("name", kv.Key), s)
                        : new XElement(kv.Value switch { int => "int", long => "long", bool => "boolean", _ => "float" }, new XAttribute("name", kv.Key),
                            new XAttribute("value", kv.Value is bool b ? (b ? "true" : "false") : Convert.ToString(kv.Value, System.Globalization.CultureInfo.InvariantCulture))));
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            using var writer = System.Xml.XmlWriter.Create(file, new System.Xml.XmlWriterSettings { Indent = true, Encoding = new System.Text.UTF8Encoding(false) });
            new XDocument(new XDeclaration("1.0", "utf-8", "yes"), root).Save(writer);
        }

        private sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
        {
            private readonly SharedPreferences prefs;
            private readonly Dictionary<string, object> changes = new Dictionary<string, object>();
            private bool clear;
            public Editor(SharedPreferences prefs) { this.prefs = prefs; }
            private ISharedPreferencesEditor Put(string key, object value) { changes[key] = value; return this; }
            public ISharedPreferencesEditor PutString(string key, string value) => Put(key, value);
            public ISharedPreferencesEditor PutInt(string key, int value) => Put(key, value);
            public ISharedPreferencesEditor PutLong(string key, long value) => Put(key, value);
            public ISharedPreferencesEditor PutBoolean(string key, bool value) => Put(key, value);
            public ISharedPreferencesEditor PutFloat(string key, float value) => Put(key, value);
            public ISharedPreferencesEditor Remove(string key) => Put(key, null);
            public ISharedPreferencesEditor Clear() { clear = true; return this; }
            /// <summary>
            /// The file is written at once on the calling thread. Android updates memory at once
            /// and writes the file in the background.
            /// </summary>
            public void Apply() => Commit();
            public bool Commit()
            {
                lock (prefs.map)
                {
                    if (clear) prefs.map.Clear();
                    foreach (var kv in changes)
                        if (kv.Value == null) prefs.map.Remove(kv.Key); else prefs.map[kv.Key] = kv.Value;
                }
                prefs.Save();
                // This stub always returns true, and an exception from Save escapes the call.
                // Android's commit returns false when the write fails.
                return true;
            }
        }
    }
}

namespace Android.Preferences
{
    public class PreferenceManager : Java.Lang.Object
    {
        public static Android.Content.ISharedPreferences GetDefaultSharedPreferences(Android.Content.Context context) =>
            Android.Content.SharedPreferences.Get(context.PackageName + "_preferences");
    }
}
