// Stand-in for Xamarin.Android's Mono.Android: Java.Lang (Object, Class, String, Thread, exceptions).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using Android.App;
using Android.Runtime;

namespace Java.Lang
{
    public partial class Object : IJavaObject, IDisposable
    {
        /// <summary>
        /// An object made this way keeps a zero Handle here, unlike Xamarin.Android, where the
        /// default constructor creates the Java instance and sets its handle; JniRuntime.HandleOf
        /// gives such objects a handle when they are passed to Java.
        /// </summary>
        public Object() { }
        public Object(IntPtr handle, JniHandleOwnership transfer) { SetHandle(handle, transfer); }

        public IntPtr Handle { get; protected set; }

        public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
        /// <summary>
        /// Empty in this stub, unlike Xamarin.Android, where disposing releases the object's JNI
        /// reference.
        /// </summary>
        protected virtual void Dispose(bool disposing) { }

        /// <summary>
        /// An int becomes a Boxed wrapper here, where Xamarin.Android converts it to a
        /// Java.Lang.Integer.
        /// </summary>
        public static implicit operator Object(int value) => new Boxed(value);
        public static implicit operator Object(string value) => value == null ? null : new String(value);
        public static explicit operator int(Object value) => value is Boxed b ? Convert.ToInt32(b.Value) : Convert.ToInt32(value.ToString());

        // wraps any CLR value as a Java object (what Xamarin's JavaObject/Integer boxing does)
        internal static Object Box(object value) => value == null ? null : value as Object ?? (value is string s ? new String(s) : new Boxed(value));
        internal static object Unbox(Object value) => value is Boxed b ? b.Value : value is String s ? s.ToString() : value;
    }

    internal sealed class Boxed : Object
    {
        public readonly object Value;
        public Boxed(object value) { Value = value; }
        public override string ToString() => Convert.ToString(Value, System.Globalization.CultureInfo.InvariantCulture);
        public override bool Equals(object obj) => obj is Boxed b && Equals(b.Value, Value);
        public override int GetHashCode() => Value.GetHashCode();
    }

    public sealed class Class : Object
    {
        internal readonly Type Type;
        private Class(Type type) { Type = type; }
        public static Class FromType(Type type) => type == null ? null : new Class(type);
        public override string ToString() => "class " + Type.FullName;
    }

    public interface ICharSequence : IJavaObject, IEnumerable<char>
    {
        char CharAt(int index);
        int Length();
    }

    public interface IIterable : IJavaObject { }

    public interface IAutoCloseable : IJavaObject
    {
        void Close();
    }

    public interface IRunnable : IJavaObject
    {
        void Run();
    }

    public sealed class String : Object, ICharSequence
    {
        private readonly string value;
        public String(string value) { this.value = value ?? ""; }
        public String(byte[] data) { value = Encoding.UTF8.GetString(data); }
        public String(byte[] data, int offset, int byteCount) { value = Encoding.UTF8.GetString(data, offset, byteCount); }
        public char CharAt(int index) => value[index];
        public int Length() => value.Length;
        public IEnumerator<char> GetEnumerator() => value.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => value.GetEnumerator();
        public override string ToString() => value;
        public override bool Equals(object obj) => obj is String s && s.value == value;
        public override int GetHashCode() => value.GetHashCode();
    }

    public sealed class StringBuffer : Object
    {
        private readonly StringBuilder sb = new StringBuilder();
        public StringBuffer Append(string s) { sb.Append(s ?? "null"); return this; }
        public StringBuffer Append(int i) { sb.Append(i); return this; }
        public override string ToString() => sb.ToString();
    }

    public class Runnable : Object, IRunnable
    {
        private readonly Action action;
        public Runnable(Action handler) { action = handler; }
        public virtual void Run() => action?.Invoke();
    }

    public class Thread : Object, IRunnable
    {
        private readonly Action action;
        public Thread(Action runHandler) { action = runHandler; }
        public Thread(IRunnable runnable) { action = runnable.Run; }
        public Thread(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public virtual void Run() => action?.Invoke();

        // a device thread: counted as background work until it ends, so the host waits for it
        public virtual void Start() => AndroidRuntimeHost.StartBackgroundThread(Run, GetType().Name);

        public static void Sleep(long millis) => System.Threading.Thread.Sleep((int)millis);
    }

    public class Throwable : System.Exception, IJavaObject
    {
        public Throwable() { }
        public Throwable(string message) : base(message) { }
        public Throwable(string message, System.Exception cause) : base(message, cause) { }
        /// <summary>
        /// Always zero in this stub, while a Xamarin.Android Throwable wraps a Java object with its
        /// own handle.
        /// </summary>
        public IntPtr Handle => IntPtr.Zero;
        public void Dispose() { }
        public void PrintStackTrace() => AndroidRuntimeHost.Log("W/System.err: " + GetType().FullName + ": " + Message);
    }

    public class Exception : Throwable
    {
        public Exception() { }
        public Exception(string message) : base(message) { }
    }

    public class RuntimeException : Exception
    {
        public RuntimeException() { }
        public RuntimeException(string message) : base(message) { }
    }

    public class IllegalStateException : RuntimeException
    {
        public IllegalStateException() { }
        public IllegalStateException(string message) : base(message) { }
    }
}
