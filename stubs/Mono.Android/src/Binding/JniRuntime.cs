// Stand-in for the Java VM behind Xamarin.Android's JNI layer: the handle table the binding code (ZpSDK, Com) runs over.
// A handle names a Java class, a method/field id, or an object (a peer, a string, an array, an enum constant).
// There is no Java code behind it: a call into a Java method is written to the device log and answered
// with the return type's default, or an empty peer of the declared return type (see JNIEnv).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Android.Runtime
{
    internal static class JniRuntime
    {
        internal sealed class Entry
        {
            public string Class;   // JNI class name ("com/galrobex/command/TscCommand", "[B", ...)
            public object Value;   // string, Array, or null for a plain object
            public string Label;   // enum constant / static field name
            public IJavaObject Peer;
        }

        internal sealed class Member
        {
            public string Class, Name, Signature;
        }

        private static readonly object gate = new object();
        private static long next = 0x10000;
        private static readonly Dictionary<IntPtr, Entry> objects = new Dictionary<IntPtr, Entry>();
        private static readonly Dictionary<IntPtr, string> classes = new Dictionary<IntPtr, string>();
        private static readonly Dictionary<string, IntPtr> classHandles = new Dictionary<string, IntPtr>();
        private static readonly Dictionary<IntPtr, Member> members = new Dictionary<IntPtr, Member>();
        private static readonly Dictionary<string, IntPtr> memberHandles = new Dictionary<string, IntPtr>();
        private static readonly Dictionary<string, IntPtr> staticFields = new Dictionary<string, IntPtr>();
        private static readonly Dictionary<(IntPtr, IntPtr), IntPtr> instanceFields = new Dictionary<(IntPtr, IntPtr), IntPtr>();
        private static readonly ConditionalWeakTable<IJavaObject, object> adopted = new ConditionalWeakTable<IJavaObject, object>();

        private static IntPtr NextHandle() => new IntPtr(++next);

        public static IntPtr Class(string name)
        {
            lock (gate)
            {
                if (!classHandles.TryGetValue(name, out IntPtr h))
                {
                    h = NextHandle();
                    classHandles[name] = h;
                    classes[h] = name;
                }
                return h;
            }
        }

        public static string ClassName(IntPtr klass)
        {
            lock (gate) return classes.TryGetValue(klass, out string n) ? n : "java/lang/Object";
        }

        /// <summary>
        /// Any class, name and signature get an id here, and repeat lookups of the same key return
        /// the same id; a JVM instead fails GetMethodID or GetFieldID with NoSuchMethodError or
        /// NoSuchFieldError for a member the class does not have.
        /// </summary>
        public static IntPtr MemberId(IntPtr klass, string name, string signature)
        {
            string cls = ClassName(klass), key = cls + "." + name + signature;
            lock (gate)
            {
                if (!memberHandles.TryGetValue(key, out IntPtr h))
                {
                    h = NextHandle();
                    memberHandles[key] = h;
                    members[h] = new Member { Class = cls, Name = name, Signature = signature };
                }
                return h;
            }
        }

        public static Member GetMember(IntPtr id)
        {
            lock (gate) return members.TryGetValue(id, out Member m) ? m : new Member { Class = "java/lang/Object", Name = "?", Signature = "()V" };
        }

        public static IntPtr NewObject(string cls, object value = null, string label = null)
        {
            lock (gate)
            {
                IntPtr h = NextHandle();
                objects[h] = new Entry { Class = cls, Value = value, Label = label };
                return h;
            }
        }

        public static Entry Get(IntPtr handle)
        {
            lock (gate) return objects.TryGetValue(handle, out Entry e) ? e : null;
        }

        public static void Delete(IntPtr handle)
        {
            // only values (strings, arrays) go; objects keep their identity (and their peer)
            lock (gate)
                if (objects.TryGetValue(handle, out Entry e) && e.Peer == null && e.Label == null && e.Value != null)
                    objects.Remove(handle);
        }

        // a static object field: one Java object per (class, field), as in the VM
        public static IntPtr StaticField(IntPtr klass, IntPtr fieldId)
        {
            Member f = GetMember(fieldId);
            lock (gate)
            {
                string key = f.Class + "." + f.Name;
                if (!staticFields.TryGetValue(key, out IntPtr h))
                {
                    // On first read, a static object field here holds a new object of the field's
                    // declared type, labelled with the field name: an empty string for a String
                    // field, an empty array for an array field. In a JVM it holds whatever the
                    // class initializer stored, which may be null.
                    h = NewObject(TypeOf(f.Signature), DefaultValue(f.Signature), f.Name);
                    staticFields[key] = h;
                }
                return h;
            }
        }

        public static IntPtr StaticField(string cls, string name) =>
            StaticField(Class(cls), MemberId(Class(cls), name, "L" + cls + ";"));

        public static IntPtr GetField(IntPtr obj, IntPtr fieldId)
        {
            lock (gate) return instanceFields.TryGetValue((obj, fieldId), out IntPtr v) ? v : IntPtr.Zero;
        }

        public static void SetField(IntPtr obj, IntPtr fieldId, IntPtr value)
        {
            lock (gate) instanceFields[(obj, fieldId)] = value;
        }

        public static void Register(IntPtr handle, IJavaObject peer)
        {
            if (handle == IntPtr.Zero) return;
            lock (gate)
            {
                if (!objects.TryGetValue(handle, out Entry e))
                    objects[handle] = e = new Entry { Class = JniName(peer.GetType()) };
                e.Peer = peer;
            }
        }

        // the handle of a managed object handed to Java (a stand-in view or context has none of its own)
        public static IntPtr HandleOf(IJavaObject obj)
        {
            if (obj == null) return IntPtr.Zero;
            if (obj.Handle != IntPtr.Zero) return obj.Handle;
            lock (gate)
            {
                if (adopted.TryGetValue(obj, out object h)) return (IntPtr)h;
                IntPtr handle = NewObject(JniName(obj.GetType()), obj is Java.Lang.String s ? s.ToString() : null);
                objects[handle].Peer = obj;
                adopted.Add(obj, handle);
                return handle;
            }
        }

        public static IJavaObject Peer(IntPtr handle, Type type)
        {
            if (handle == IntPtr.Zero) return null;
            Entry e = Get(handle);
            if (e?.Peer != null && type.IsInstanceOfType(e.Peer)) return e.Peer;
            if (e?.Value is string str && type.IsAssignableFrom(typeof(Java.Lang.String))) return new Java.Lang.String(str);
            Type t = PeerType(type);
            var ctor = t?.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
                new[] { typeof(IntPtr), typeof(JniHandleOwnership) }, null);
            IJavaObject peer;
            if (ctor != null)
                peer = (IJavaObject)ctor.Invoke(new object[] { handle, JniHandleOwnership.DoNotTransfer });
            else if (t != null && t.GetConstructor(Type.EmptyTypes) != null)
                peer = (IJavaObject)Activator.CreateInstance(t);
            else
                return null;
            Register(handle, peer);
            return peer;
        }

        // the managed type that wraps a Java object seen as `type`: the type itself, or the invoker of an interface / abstract class
        private static Type PeerType(Type type)
        {
            if (!type.IsInterface && !type.IsAbstract) return type;
            string connector = type.GetCustomAttribute<RegisterAttribute>(false)?.Connector;
            string name = type.IsInterface && !string.IsNullOrEmpty(connector) ? connector.Split(',')[0].Trim() : type.FullName + "Invoker";
            return type.Assembly.GetType(name);
        }

        public static string JniName(Type type)
        {
            for (Type t = type; t != null; t = t.BaseType)
            {
                var reg = t.GetCustomAttribute<RegisterAttribute>(false);
                if (reg != null && reg.Name.Contains('/')) return reg.Name;
            }
            return type.FullName;
        }

        // ---- JNI signatures ----

        public static List<string> ParameterTypes(string signature)
        {
            var list = new List<string>();
            int i = signature.IndexOf('(') + 1, end = signature.IndexOf(')');
            while (i > 0 && i < end)
            {
                int start = i;
                while (signature[i] == '[') i++;
                if (signature[i] == 'L') i = signature.IndexOf(';', i);
                list.Add(signature.Substring(start, i - start + 1));
                i++;
            }
            return list;
        }

        public static string ReturnType(string signature) => signature.Substring(signature.IndexOf(')') + 1);

        // "Ljava/lang/String;" -> "java/lang/String"; arrays keep their JNI form
        public static string TypeOf(string jniType) => jniType.StartsWith("L") ? jniType.Substring(1, jniType.Length - 2) : jniType;

        private static object DefaultValue(string jniType) => jniType == "Ljava/lang/String;" ? "" : jniType.StartsWith("[") ? EmptyArray(jniType) : null;

        private static Array EmptyArray(string jniType)
        {
            switch (jniType.Length > 1 ? jniType[1] : 'L')
            {
                case 'Z': return new bool[0];
                case 'B': return new byte[0];
                case 'C': return new char[0];
                case 'S': return new short[0];
                case 'I': return new int[0];
                case 'J': return new long[0];
                case 'F': return new float[0];
                case 'D': return new double[0];
                default: return new object[0];
            }
        }

        // the empty peer a Java method of this return type hands back: a string, an array or an object of the declared class
        public static IntPtr DefaultReturn(string jniType) =>
            jniType == "V" || jniType.Length == 1 ? IntPtr.Zero : NewObject(TypeOf(jniType), DefaultValue(jniType));

        // ---- the device log line of a call ----

        public static unsafe string Describe(Member m, JValue* args)
        {
            var types = ParameterTypes(m.Signature);
            var parts = new string[types.Count];
            for (int i = 0; i < types.Count; i++)
                parts[i] = args == null ? "?" : Render(types[i], args[i]);
            return "jni: " + m.Class + "." + m.Name + m.Signature + (parts.Length > 0 ? " " + string.Join(", ", parts) : "");
        }

        private static string Render(string type, JValue v)
        {
            switch (type)
            {
                case "Z": return v.z ? "true" : "false";
                case "B": return v.b.ToString();
                case "C": return "'" + v.c + "'";
                case "S": return v.s.ToString();
                case "I": return v.i.ToString();
                case "J": return v.j.ToString();
                case "F": return v.f.ToString(System.Globalization.CultureInfo.InvariantCulture);
                case "D": return v.d.ToString(System.Globalization.CultureInfo.InvariantCulture);
                default: return RenderObject(v.l);
            }
        }

        public static string RenderObject(IntPtr handle)
        {
            if (handle == IntPtr.Zero) return "null";
            Entry e = Get(handle);
            if (e == null) return "?";
            if (e.Label != null) return e.Label;
            if (e.Value is string s) return "\"" + s.Replace("\\", "\\\\").Replace("\r", "\\r").Replace("\n", "\\n").Replace("\t", "\\t") + "\"";
            if (e.Value is byte[] bytes) return "[" + string.Join(" ", bytes.Select(b => b.ToString("X2"))) + "]";
            if (e.Value is Array a) return "[" + string.Join(", ", a.Cast<object>().Select(x => x is IntPtr h ? RenderObject(h) : Convert.ToString(x, System.Globalization.CultureInfo.InvariantCulture))) + "]";
            string cls = e.Class;
            return cls.Substring(Math.Max(cls.LastIndexOf('/'), cls.LastIndexOf('.')) + 1);
        }
    }
}
