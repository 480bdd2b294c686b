// Stand-in for Xamarin.Android's Mono.Android: Android.Runtime's JNI layer (JNIEnv, JValue, JNINativeWrapper, RegisterAttribute)
// that the generated binding code of ZpSDK and Com calls. It runs over JniRuntime's handle table: every call of a Java
// method or constructor is written to the device log as
//     jni: <class>.<method><signature> <arg>, <arg>, ...
// (ints as numbers, strings quoted, enum constants by name, byte arrays in hex) and answers with what a printer device
// answers (JniDevice), else the return type's default: 0/false, "" for a String, an empty array, or an empty peer of the
// declared return class.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Android.App;

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name) { Name = name; }
        public RegisterAttribute(string name, string signature, string connector) { Name = name; Signature = signature; Connector = connector; }
        public string Name { get; }
        public string Signature { get; set; }
        public string Connector { get; set; }
        public bool DoNotGenerateAcw { get; set; }
        public int ApiSince { get; set; }
    }

    [StructLayout(LayoutKind.Explicit)]
    public struct JValue
    {
        [FieldOffset(0)] internal bool z;
        [FieldOffset(0)] internal sbyte b;
        [FieldOffset(0)] internal char c;
        [FieldOffset(0)] internal short s;
        [FieldOffset(0)] internal int i;
        [FieldOffset(0)] internal long j;
        [FieldOffset(0)] internal float f;
        [FieldOffset(0)] internal double d;
        [FieldOffset(0)] internal IntPtr l;

        public static JValue Zero = new JValue(IntPtr.Zero);

        public JValue(bool value) : this() { z = value; }
        public JValue(sbyte value) : this() { b = value; }
        public JValue(char value) : this() { c = value; }
        public JValue(short value) : this() { s = value; }
        public JValue(int value) : this() { i = value; }
        public JValue(long value) : this() { j = value; }
        public JValue(float value) : this() { f = value; }
        public JValue(double value) : this() { d = value; }
        public JValue(IntPtr value) : this() { l = value; }
        public JValue(IJavaObject value) : this() { l = JniRuntime.HandleOf(value); }
    }

    /// <summary>A Java array seen as a list (the binding's array fields): its elements copied through the handle table.</summary>
    public sealed class JavaArray<T>
    {
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) =>
            (T[])JNIEnv.GetArray(handle, transfer, typeof(T));

        public static IntPtr ToLocalJniHandle(IList<T> value) => value == null ? IntPtr.Zero : JNIEnv.NewArray(value.ToArray());
    }

    public static class JNINativeWrapper
    {
        // there is no VM to call back from; the callback stays as it is
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }

    public static class JNIEnv
    {
        // ---- classes, ids, fields ----

        public static IntPtr FindClass(string classname) => JniRuntime.Class(classname);
        public static IntPtr FindClass(string className, ref IntPtr cachedJniClassHandle) =>
            cachedJniClassHandle != IntPtr.Zero ? cachedJniClassHandle : cachedJniClassHandle = JniRuntime.Class(className);
        public static IntPtr FindClass(Type type) => JniRuntime.Class(GetJniName(type));
        public static string GetJniName(Type type) => JniRuntime.JniName(type);
        public static IntPtr GetObjectClass(IntPtr jobject) => JniRuntime.Class(JniRuntime.Get(jobject)?.Class ?? "java/lang/Object");
        public static string GetClassNameFromInstance(IntPtr jobject) => (JniRuntime.Get(jobject)?.Class ?? "java/lang/Object").Replace('/', '.');
        /// <summary>
        /// Any non-zero handle counts as an instance of any class in this stub, and the zero handle
        /// counts as none; JNI's IsInstanceOf checks the class and treats a null object as an
        /// instance of every class.
        /// </summary>
        public static bool IsInstanceOf(IntPtr jobject, IntPtr jclass) => jobject != IntPtr.Zero;

        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => JniRuntime.MemberId(kls, name, signature);
        public static IntPtr GetStaticMethodID(IntPtr kls, string name, string signature) => JniRuntime.MemberId(kls, name, signature);
        public static IntPtr GetFieldID(IntPtr kls, string name, string signature) => JniRuntime.MemberId(kls, name, signature);
        public static IntPtr GetStaticFieldID(IntPtr kls, string name, string signature) => JniRuntime.MemberId(kls, name, signature);

        public static IntPtr GetStaticObjectField(IntPtr jclass, IntPtr jfieldID) => JniRuntime.StaticField(jclass, jfieldID);
        public static IntPtr GetObjectField(IntPtr jobject, IntPtr jfieldID) => JniRuntime.GetField(jobject, jfieldID);
        public static void SetField(IntPtr jobject, IntPtr jfieldID, IntPtr val) => JniRuntime.SetField(jobject, jfieldID, val);

        // ---- references ----

        public static IntPtr NewGlobalRef(IntPtr jobject) => jobject;
        public static void DeleteGlobalRef(IntPtr jobject) { }
        public static void DeleteLocalRef(IntPtr jobject) => JniRuntime.Delete(jobject);
        public static IntPtr ToLocalJniHandle(IJavaObject value) => JniRuntime.HandleOf(value);
        public static IntPtr ToJniHandle(IJavaObject value) => JniRuntime.HandleOf(value);

        // ---- strings and arrays: real values through the handle table ----

        public static IntPtr NewString(string text) => text == null ? IntPtr.Zero : JniRuntime.NewObject("java/lang/String", text);

        public static string GetString(IntPtr value, JniHandleOwnership transfer)
        {
            var e = JniRuntime.Get(value);
            string s = e?.Value as string ?? (e?.Peer as Java.Lang.String)?.ToString();
            // Only TransferLocalRef releases the handle; with TransferGlobalRef the entry stays,
            // because global references are never deleted in this stub.
            if (transfer == JniHandleOwnership.TransferLocalRef) JniRuntime.Delete(value);
            return s;
        }

        public static IntPtr NewArray<T>(T[] array)
        {
            if (array == null) return IntPtr.Zero;
            // Elements that are Java peers are stored as their handles, so GetArray and Element
            // can turn them back into peers; all other element types are kept as a clone.
            Array copy = typeof(IJavaObject).IsAssignableFrom(typeof(T))
                ? array.Select(x => JniRuntime.HandleOf((IJavaObject)x)).ToArray()
                : (Array)array.Clone();
            return JniRuntime.NewObject("[" + JniType(typeof(T)), copy);
        }

        private static string JniType(Type t) =>
            t == typeof(bool) ? "Z" : t == typeof(byte) || t == typeof(sbyte) ? "B" : t == typeof(char) ? "C" : t == typeof(short) ? "S" :
            t == typeof(int) ? "I" : t == typeof(long) ? "J" : t == typeof(float) ? "F" : t == typeof(double) ? "D" :
            "L" + (t == typeof(string) ? "java/lang/String" : GetJniName(t)) + ";";

        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
        {
            if (array_ptr == IntPtr.Zero) return null;
            var e = JniRuntime.Get(array_ptr);
            Array result;
            // An array made by an enum's values() holds only a marker, so its elements are read
            // from the element type instead: its public static properties of that type whose
            // RegisterAttribute has no Signature.
            if (e?.Value is EnumConstants)
                result = EnumValues(element_type);
            else
            {
                // A handle with no array behind it reads as an empty array.
                Array source = e?.Value as Array ?? new object[0];
                result = Array.CreateInstance(element_type, source.Length);
                for (int i = 0; i < source.Length; i++)
                    result.SetValue(Element(source.GetValue(i), element_type), i);
            }
            if (transfer == JniHandleOwnership.TransferLocalRef) JniRuntime.Delete(array_ptr);
            return result;
        }

        public static T[] GetArray<T>(IntPtr array_ptr) => (T[])GetArray(array_ptr, JniHandleOwnership.DoNotTransfer, typeof(T));

        public static void CopyArray<T>(IntPtr src, T[] dest)
        {
            if (dest == null || !(JniRuntime.Get(src)?.Value is Array source)) return;
            for (int i = 0; i < Math.Min(source.Length, dest.Length); i++)
                dest[i] = (T)Element(source.GetValue(i), typeof(T));
        }

        public static void CopyArray<T>(T[] src, IntPtr dest)
        {
            if (src == null || !(JniRuntime.Get(dest)?.Value is Array target)) return;
            for (int i = 0; i < Math.Min(src.Length, target.Length); i++)
                target.SetValue(src[i] is IJavaObject o ? JniRuntime.HandleOf(o) : (object)src[i], i);
        }

        private static object Element(object value, Type type)
        {
            // Stored handles become peers or strings for peer or string element types; any other
            // mismatch goes through Convert.ChangeType, which throws OverflowException for a value
            // out of range, such as an sbyte -1 read as byte.
            if (value is IntPtr h && typeof(IJavaObject).IsAssignableFrom(type)) return JniRuntime.Peer(h, type);
            if (value is IntPtr hs && type == typeof(string)) return GetString(hs, JniHandleOwnership.DoNotTransfer);
            if (value == null || type.IsInstanceOfType(value)) return value;
            return Convert.ChangeType(value, type);
        }

        // values() of a Java enum: its constants, as the binding declares them
        private sealed class EnumConstants { }

        private static Array EnumValues(Type enumType)
        {
            var constants = enumType.GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(p => p.PropertyType == enumType && p.GetCustomAttribute<RegisterAttribute>()?.Signature == null)
                .Select(p => p.GetValue(null)).ToArray();
            Array result = Array.CreateInstance(enumType, constants.Length);
            Array.Copy(constants, result, constants.Length);
            return result;
        }

        // ---- construction ----

        public static unsafe IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) => JniRuntime.NewObject(JniRuntime.ClassName(jclass));
        /// <summary>
        /// Constructor arguments are not looked at here; this only adds an entry of the class, and
        /// FinishCreateInstance then logs the constructor call and asks JniDevice.
        /// </summary>
        public static unsafe IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) => JniRuntime.NewObject(JniRuntime.ClassName(jclass));
        public static unsafe IntPtr StartCreateInstance(Type type, string jniCtorSignature, JValue* constructorParameters) => JniRuntime.NewObject(GetJniName(type));
        public static unsafe IntPtr StartCreateInstance(Type type, string jniCtorSignature, params JValue[] constructorParameters) => JniRuntime.NewObject(GetJniName(type));

        public static unsafe void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) => Call(instance, constructorId, constructorParameters);
        public static unsafe void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) { fixed (JValue* p = constructorParameters) Call(instance, constructorId, p); }
        /// <summary>
        /// The constructor id is looked up on the instance's class as "&lt;init&gt;" with the given
        /// signature.
        /// </summary>
        public static unsafe void FinishCreateInstance(IntPtr instance, string jniCtorSignature, JValue* constructorParameters) =>
            Call(instance, JniRuntime.MemberId(GetObjectClass(instance), "<init>", jniCtorSignature), constructorParameters);
        public static unsafe void FinishCreateInstance(IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters) { fixed (JValue* p = constructorParameters) FinishCreateInstance(instance, jniCtorSignature, p); }

        public static unsafe IntPtr NewObject(IntPtr jclass, IntPtr jmethod, JValue* parms)
        {
            IntPtr h = JniRuntime.NewObject(JniRuntime.ClassName(jclass));
            // The constructor's answer from Call is dropped, and the new handle is returned.
            Call(h, jmethod, parms);
            return h;
        }
        public static unsafe IntPtr NewObject(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return NewObject(jclass, jmethod, p); }

        // ---- calls ----

        private static unsafe object Call(IntPtr self, IntPtr jmethod, JValue* args)
        {
            // Every Java call ends here: the method id gives the class, name and signature,
            // arguments are read from the JValue array by the signature's parameter types, and
            // JniDevice answers; no Java code runs.
            var m = JniRuntime.GetMember(jmethod);
            string ret = JniRuntime.ReturnType(m.Signature), own = "L" + m.Class + ";";
            // the compiler-made members of a Java enum: values() and valueOf(String)
            if (m.Name == "values" && ret == "[" + own)
                return JniRuntime.NewObject(JniRuntime.TypeOf(ret), new EnumConstants());
            if (m.Name == "valueOf" && ret == own && args != null)
                return JniRuntime.StaticField(m.Class, GetString(args[0].l, JniHandleOwnership.DoNotTransfer));

            AndroidRuntimeHost.Log(JniRuntime.Describe(m, args));
            var types = JniRuntime.ParameterTypes(m.Signature);
            var values = new object[types.Count];
            // With a null argument pointer, as from the overloads without parameters, every value
            // stays null.
            for (int i = 0; i < values.Length && args != null; i++)
                values[i] = Argument(types[i], args[i]);
            object answer = JniDevice.Answer(m.Class, m.Name, self, values);
            // A one-letter return type is a primitive or V, so the answer goes back as is, and the
            // To* helpers below turn null into 0 or false.
            if (ret.Length == 1) return answer;
            // Object returns become handles: a string is stored as a new Java string, a peer gives
            // its handle, an IntPtr passes through, and anything else gets the declared type's
            // default handle from JniRuntime.DefaultReturn.
            if (answer is string s) return NewString(s);
            if (answer is IJavaObject o) return JniRuntime.HandleOf(o);
            return answer is IntPtr h ? h : JniRuntime.DefaultReturn(ret);
        }

        private static object Argument(string type, JValue v)
        {
            switch (type)
            {
                case "Z": return v.z;
                case "B": return v.b;
                case "C": return v.c;
                case "S": return v.s;
                case "I": return v.i;
                case "J": return v.j;
                case "F": return v.f;
                case "D": return v.d;
                // Strings reach JniDevice as .NET text; every other reference type stays a raw
                // handle.
                case "Ljava/lang/String;": return GetString(v.l, JniHandleOwnership.DoNotTransfer);
                default: return v.l;
            }
        }

        /// <summary>
        /// Any answer that is not a bool true reads as false.
        /// </summary>
        private static bool ToBool(object o) => o is bool b && b;
        private static sbyte ToSByte(object o) => o == null ? (sbyte)0 : Convert.ToSByte(o);
        private static char ToChar(object o) => o == null ? '\0' : Convert.ToChar(o);
        private static short ToInt16(object o) => o == null ? (short)0 : Convert.ToInt16(o);
        private static int ToInt32(object o) => o == null ? 0 : Convert.ToInt32(o);
        private static long ToInt64(object o) => o == null ? 0L : Convert.ToInt64(o);
        private static float ToSingle(object o) => o == null ? 0f : Convert.ToSingle(o);
        private static double ToDouble(object o) => o == null ? 0d : Convert.ToDouble(o);
        /// <summary>
        /// An answer that is not an IntPtr, including null, gives the zero handle.
        /// </summary>
        private static IntPtr ToHandle(object o) => o is IntPtr h ? h : IntPtr.Zero;

        // Call*Method
        public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod) { Call(jobject, jmethod, null); }
        public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { Call(jobject, jmethod, parms); }
        public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { Call(jobject, jmethod, p); } }
        public static unsafe bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod) { return ToBool(Call(jobject, jmethod, null)); }
        public static unsafe bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { return ToBool(Call(jobject, jmethod, parms)); }
        public static unsafe bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return ToBool(Call(jobject, jmethod, p)); } }
        public static unsafe sbyte CallByteMethod(IntPtr jobject, IntPtr jmethod) { return ToSByte(Call(jobject, jmethod, null)); }
        public static unsafe sbyte CallByteMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { return ToSByte(Call(jobject, jmethod, parms)); }
        public static unsafe sbyte CallByteMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return ToSByte(Call(jobject, jmethod, p)); } }
        public static unsafe char CallCharMethod(IntPtr jobject, IntPtr jmethod) { return ToChar(Call(jobject, jmethod, null)); }
        public static unsafe char CallCharMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { return ToChar(Call(jobject, jmethod, parms)); }
        public static unsafe char CallCharMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return ToChar(Call(jobject, jmethod, p)); } }
        public static unsafe short CallShortMethod(IntPtr jobject, IntPtr jmethod) { return ToInt16(Call(jobject, jmethod, null)); }
        public static unsafe short CallShortMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { return ToInt16(Call(jobject, jmethod, parms)); }
        public static unsafe short CallShortMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return ToInt16(Call(jobject, jmethod, p)); } }
        public static unsafe int CallIntMethod(IntPtr jobject, IntPtr jmethod) { return ToInt32(Call(jobject, jmethod, null)); }
        public static unsafe int CallIntMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { return ToInt32(Call(jobject, jmethod, parms)); }
        public static unsafe int CallIntMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return ToInt32(Call(jobject, jmethod, p)); } }
        public static unsafe long CallLongMethod(IntPtr jobject, IntPtr jmethod) { return ToInt64(Call(jobject, jmethod, null)); }
        public static unsafe long CallLongMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { return ToInt64(Call(jobject, jmethod, parms)); }
        public static unsafe long CallLongMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return ToInt64(Call(jobject, jmethod, p)); } }
        public static unsafe float CallFloatMethod(IntPtr jobject, IntPtr jmethod) { return ToSingle(Call(jobject, jmethod, null)); }
        public static unsafe float CallFloatMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { return ToSingle(Call(jobject, jmethod, parms)); }
        public static unsafe float CallFloatMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return ToSingle(Call(jobject, jmethod, p)); } }
        public static unsafe double CallDoubleMethod(IntPtr jobject, IntPtr jmethod) { return ToDouble(Call(jobject, jmethod, null)); }
        public static unsafe double CallDoubleMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { return ToDouble(Call(jobject, jmethod, parms)); }
        public static unsafe double CallDoubleMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return ToDouble(Call(jobject, jmethod, p)); } }
        public static unsafe IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod) { return ToHandle(Call(jobject, jmethod, null)); }
        public static unsafe IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { return ToHandle(Call(jobject, jmethod, parms)); }
        public static unsafe IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return ToHandle(Call(jobject, jmethod, p)); } }
        // CallNonvirtual*Method
        public static unsafe void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) { Call(jobject, jmethod, null); }
        public static unsafe void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { Call(jobject, jmethod, parms); }
        public static unsafe void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { Call(jobject, jmethod, p); } }
        public static unsafe bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return ToBool(Call(jobject, jmethod, null)); }
        public static unsafe bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return ToBool(Call(jobject, jmethod, parms)); }
        public static unsafe bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return ToBool(Call(jobject, jmethod, p)); } }
        public static unsafe sbyte CallNonvirtualByteMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return ToSByte(Call(jobject, jmethod, null)); }
        public static unsafe sbyte CallNonvirtualByteMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return ToSByte(Call(jobject, jmethod, parms)); }
        public static unsafe sbyte CallNonvirtualByteMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return ToSByte(Call(jobject, jmethod, p)); } }
        public static unsafe char CallNonvirtualCharMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return ToChar(Call(jobject, jmethod, null)); }
        public static unsafe char CallNonvirtualCharMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return ToChar(Call(jobject, jmethod, parms)); }
        public static unsafe char CallNonvirtualCharMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return ToChar(Call(jobject, jmethod, p)); } }
        public static unsafe short CallNonvirtualShortMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return ToInt16(Call(jobject, jmethod, null)); }
        public static unsafe short CallNonvirtualShortMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return ToInt16(Call(jobject, jmethod, parms)); }
        public static unsafe short CallNonvirtualShortMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return ToInt16(Call(jobject, jmethod, p)); } }
        public static unsafe int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return ToInt32(Call(jobject, jmethod, null)); }
        public static unsafe int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return ToInt32(Call(jobject, jmethod, parms)); }
        public static unsafe int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return ToInt32(Call(jobject, jmethod, p)); } }
        public static unsafe long CallNonvirtualLongMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return ToInt64(Call(jobject, jmethod, null)); }
        public static unsafe long CallNonvirtualLongMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return ToInt64(Call(jobject, jmethod, parms)); }
        public static unsafe long CallNonvirtualLongMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return ToInt64(Call(jobject, jmethod, p)); } }
        public static unsafe float CallNonvirtualFloatMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return ToSingle(Call(jobject, jmethod, null)); }
        public static unsafe float CallNonvirtualFloatMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return ToSingle(Call(jobject, jmethod, parms)); }
        public static unsafe float CallNonvirtualFloatMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return ToSingle(Call(jobject, jmethod, p)); } }
        public static unsafe double CallNonvirtualDoubleMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return ToDouble(Call(jobject, jmethod, null)); }
        public static unsafe double CallNonvirtualDoubleMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return ToDouble(Call(jobject, jmethod, parms)); }
        public static unsafe double CallNonvirtualDoubleMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return ToDouble(Call(jobject, jmethod, p)); } }
        public static unsafe IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return ToHandle(Call(jobject, jmethod, null)); }
        public static unsafe IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return ToHandle(Call(jobject, jmethod, parms)); }
        public static unsafe IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return ToHandle(Call(jobject, jmethod, p)); } }
        // CallStatic*Method
        public static unsafe void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod) { Call(jclass, jmethod, null); }
        public static unsafe void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) { Call(jclass, jmethod, parms); }
        public static unsafe void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { Call(jclass, jmethod, p); } }
        public static unsafe bool CallStaticBooleanMethod(IntPtr jclass, IntPtr jmethod) { return ToBool(Call(jclass, jmethod, null)); }
        public static unsafe bool CallStaticBooleanMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) { return ToBool(Call(jclass, jmethod, parms)); }
        public static unsafe bool CallStaticBooleanMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return ToBool(Call(jclass, jmethod, p)); } }
        public static unsafe sbyte CallStaticByteMethod(IntPtr jclass, IntPtr jmethod) { return ToSByte(Call(jclass, jmethod, null)); }
        public static unsafe sbyte CallStaticByteMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) { return ToSByte(Call(jclass, jmethod, parms)); }
        public static unsafe sbyte CallStaticByteMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return ToSByte(Call(jclass, jmethod, p)); } }
        public static unsafe char CallStaticCharMethod(IntPtr jclass, IntPtr jmethod) { return ToChar(Call(jclass, jmethod, null)); }
        public static unsafe char CallStaticCharMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) { return ToChar(Call(jclass, jmethod, parms)); }
        public static unsafe char CallStaticCharMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return ToChar(Call(jclass, jmethod, p)); } }
        public static unsafe short CallStaticShortMethod(IntPtr jclass, IntPtr jmethod) { return ToInt16(Call(jclass, jmethod, null)); }
        public static unsafe short CallStaticShortMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) { return ToInt16(Call(jclass, jmethod, parms)); }
        public static unsafe short CallStaticShortMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return ToInt16(Call(jclass, jmethod, p)); } }
        public static unsafe int CallStaticIntMethod(IntPtr jclass, IntPtr jmethod) { return ToInt32(Call(jclass, jmethod, null)); }
        public static unsafe int CallStaticIntMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) { return ToInt32(Call(jclass, jmethod, parms)); }
        public static unsafe int CallStaticIntMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return ToInt32(Call(jclass, jmethod, p)); } }
        public static unsafe long CallStaticLongMethod(IntPtr jclass, IntPtr jmethod) { return ToInt64(Call(jclass, jmethod, null)); }
        public static unsafe long CallStaticLongMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) { return ToInt64(Call(jclass, jmethod, parms)); }
        public static unsafe long CallStaticLongMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return ToInt64(Call(jclass, jmethod, p)); } }
        public static unsafe float CallStaticFloatMethod(IntPtr jclass, IntPtr jmethod) { return ToSingle(Call(jclass, jmethod, null)); }
        public static unsafe float CallStaticFloatMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) { return ToSingle(Call(jclass, jmethod, parms)); }
        public static unsafe float CallStaticFloatMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return ToSingle(Call(jclass, jmethod, p)); } }
        public static unsafe double CallStaticDoubleMethod(IntPtr jclass, IntPtr jmethod) { return ToDouble(Call(jclass, jmethod, null)); }
        public static unsafe double CallStaticDoubleMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) { return ToDouble(Call(jclass, jmethod, parms)); }
        public static unsafe double CallStaticDoubleMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return ToDouble(Call(jclass, jmethod, p)); } }
        public static unsafe IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod) { return ToHandle(Call(jclass, jmethod, null)); }
        public static unsafe IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) { return ToHandle(Call(jclass, jmethod, parms)); }
        public static unsafe IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return ToHandle(Call(jclass, jmethod, p)); } }
    }
}
