// Stand-in for Xamarin.Android's Mono.Android: the peer side of Java.Lang.Object (handles, GetObject, thresholds) and the
// Java/Android types that only the binding code of ZpSDK and Com names (as bases, parameters or return types).
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Java.Lang
{
    public partial class Object
    {
        /// <summary>The Java class the binding's non-virtual calls go to.</summary>
        protected virtual IntPtr ThresholdClass => IntPtr.Zero;

        /// <summary>The managed type whose calls are virtual (the binding type itself).</summary>
        protected virtual Type ThresholdType => typeof(Object);

        /// <summary>
        /// The transfer argument is ignored in this stub, unlike Mono.Android, where it decides
        /// whether the passed reference is deleted once the peer holds its own global reference.
        /// </summary>
        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            Handle = value;
            JniRuntime.Register(value, this);
        }

        /// <summary>The peer of a Java object: the same managed object for the same handle.</summary>
        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
            JniRuntime.Peer(handle, typeof(T)) as T;

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
            GetObject<T>(handle, transfer);
    }

    public abstract class Enum : Object
    {
        protected Enum(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>The constant's name, as Java's Enum.toString().</summary>
        public override string ToString() => JniRuntime.Get(Handle)?.Label ?? base.ToString();
    }

    public abstract class Number : Object
    {
        protected Number() { }
        protected Number(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public sealed class Short : Number
    {
        internal Short(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public interface ICloneable : IJavaObject { }
}

namespace Java.Interop
{
    public static class TypeManager
    {
        private static readonly List<KeyValuePair<string, Converter<string, Type>>> packages = new List<KeyValuePair<string, Converter<string, Type>>>();

        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups)
        {
            lock (TypeManager.packages)
                for (int i = 0; i < packages.Length; i++)
                    TypeManager.packages.Add(new KeyValuePair<string, Converter<string, Type>>(packages[i], lookups[i]));
        }

        /// <summary>"java/Type:Managed.Type" pairs: the managed name of a Java type, or null.</summary>
        public static string LookupTypeMapping(string[] mappings, string javaType)
        {
            foreach (string m in mappings)
                if (m.StartsWith(javaType + ":", StringComparison.Ordinal)) return m.Substring(javaType.Length + 1);
            return null;
        }
    }
}

namespace Java.IO
{
    public interface ISerializable : IJavaObject { }

    public class PrintStream : Java.Lang.Object
    {
        protected PrintStream(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public class PrintWriter : Java.Lang.Object
    {
        protected PrintWriter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Java.Net
{
    public class Socket : Java.Lang.Object
    {
        protected Socket(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Java.Text
{
    public abstract class _Format : Java.Lang.Object
    {
        protected _Format(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Java.Util
{
    public class Random : Java.Lang.Object
    {
        protected Random(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public sealed class Locale : Java.Lang.Object
    {
        internal Locale(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public interface IQueue : IJavaObject { }
}

namespace Java.Nio { internal static class NamespaceMarker { } }
namespace Java.Nio.Charset { internal static class NamespaceMarker { } }

namespace Android.OS
{
    public interface IBinder : IJavaObject { }

    public interface IInterface : IJavaObject
    {
        IBinder AsBinder();
    }
}
