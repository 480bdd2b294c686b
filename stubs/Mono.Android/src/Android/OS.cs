// Stand-in for Xamarin.Android's Mono.Android: Android.OS (Bundle, Handler/Looper/Message on the host loop, Build, Environment).
using System;
using System.Collections.Generic;
using System.IO;
using Android.App;

namespace Android.OS
{
    public abstract class BaseBundle : Java.Lang.Object
    {
        internal readonly Dictionary<string, object> Map = new Dictionary<string, object>();
        public string GetString(string key) => Map.TryGetValue(key, out var v) ? v as string : null;
        public void PutString(string key, string value) => Map[key] = value;
    }

    public sealed class Bundle : BaseBundle
    {
        public Bundle() { }
    }

    public enum BuildVersionCodes { IceCreamSandwich = 14, Lollipop = 21, M = 23, N = 24, NMr1 = 25 }

    public class Build : Java.Lang.Object
    {
        public class VERSION : Java.Lang.Object
        {
            /// <summary>
            /// Fixed at NMr1 (25) whatever the host runs.
            /// </summary>
            public static BuildVersionCodes SdkInt => BuildVersionCodes.NMr1;
        }
    }

    public class Environment : Java.Lang.Object
    {
        public const string MediaMounted = "mounted";
        // the device's shared storage lives in the host's data folder
        public static Java.IO.File ExternalStorageDirectory
        {
            get { string d = Path.Combine(AndroidRuntimeHost.DataDirectory, "sdcard"); Directory.CreateDirectory(d); return new Java.IO.File(d); }
        }
        /// <summary>
        /// Always reports mounted.
        /// </summary>
        public static string ExternalStorageState => MediaMounted;
    }

    public sealed class Message : Java.Lang.Object
    {
        public int What { get; set; }
        public int Arg1 { get; set; }
        public Java.Lang.Object Obj { get; set; }
    }

    // there is one loop, the host's UI loop: every Handler posts to it, whatever thread made it
    public sealed class Looper : Java.Lang.Object
    {
        public static Looper MainLooper { get; } = new Looper();
        public static void Prepare() { }
        public static void Loop() { }
    }

    public class Handler : Java.Lang.Object
    {
        private readonly Action<Message> callback;
        public Handler() { }
        public Handler(Looper looper) { }
        public Handler(Action<Message> handler) { callback = handler; }

        public virtual void HandleMessage(Message msg) => callback?.Invoke(msg);
        public bool Post(Action action) { AndroidRuntimeHost.Post(action); return true; }
        public bool PostDelayed(Action action, long delayMillis) { AndroidRuntimeHost.PostDelayed(action, delayMillis); return true; }
        public bool SendMessage(Message msg) => Post(() => HandleMessage(msg));
        public bool SendEmptyMessage(int what) => SendMessage(new Message { What = what });
        public bool SendEmptyMessageDelayed(int what, long delayMillis) => PostDelayed(() => HandleMessage(new Message { What = what }), delayMillis);
    }

    public class RemoteException : Java.Lang.Exception
    {
        public RemoteException() { }
        public RemoteException(string message) : base(message) { }
    }
}
