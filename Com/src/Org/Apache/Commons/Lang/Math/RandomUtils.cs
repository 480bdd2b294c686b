/*
 * Exposes the static random-number helpers of the Java class
 * org/apache/commons/lang/math/RandomUtils to .NET by calling them through JNI. Every call goes
 * through class_ref, which resolves the Java class and keeps it in java_class_handle. Each member
 * then looks up its JNI method or field ID on first use and stores it in a static field, so later
 * calls skip the lookup. Overloads taking a Java Random pass it as a JValue argument and keep the
 * wrapper alive until the call returns. Results come back as the matching primitive, or, for
 * JvmRandom, as a wrapped Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;

namespace Org.Apache.Commons.Lang.Math
{
    /// <summary>
    /// Binds this managed type to the given Java class name; DoNotGenerateAcw means no Android
    /// callable wrapper is produced for this type.
    /// </summary>
    [global::Android.Runtime.Register("org/apache/commons/lang/math/RandomUtils", DoNotGenerateAcw = true)]
    public class RandomUtils : global::Java.Lang.Object
    {
        /// <summary>
        /// Reads the Java static field JVM_RANDOM afresh on every access, caching only the field
        /// ID, not the object.
        /// </summary>
        [Register("JVM_RANDOM")]
        public static global::Java.Util.Random JvmRandom
        {
            get
            {
                if (JVM_RANDOM_jfieldId == IntPtr.Zero)
                    JVM_RANDOM_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "JVM_RANDOM", "Ljava/util/Random;");
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, JVM_RANDOM_jfieldId);
                // TransferLocalRef hands the local reference from GetStaticObjectField to the
                // returned wrapper, which then owns and releases it.
                return global::Java.Lang.Object.GetObject<global::Java.Util.Random>(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }
        /// <summary>
        /// Zero until the first read of JvmRandom; the lookup also depends on the type descriptor
        /// matching the Java field.
        /// </summary>
        static IntPtr JVM_RANDOM_jfieldId;

        /// <summary>
        /// Starts with no Java peer and then creates one through the Java no-argument constructor.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public RandomUtils() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The early return covers a Java peer that is already attached, so a second Java
            // object is not created for the same managed instance.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // For a managed subclass, the Java object is built from the subclass's own
                // registered Java type, so the Java side matches the managed type. Using class_ref
                // here would create a plain RandomUtils instance instead.
                if (GetType() != typeof(RandomUtils))
                {
                    SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "()V");
                    return;
                }
                // Direct RandomUtils instances use the cached <init> ID on class_ref;
                // StartCreateInstance yields a local reference that SetHandle takes over.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
                SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
            }
            finally
            {
            }
        }

        internal static IntPtr java_class_handle;

        /// <summary>
        /// FindClass runs on every access with java_class_handle passed by reference as its cache,
        /// so the actual class lookup happens only while that field is still zero.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("org/apache/commons/lang/math/RandomUtils", ref java_class_handle); }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report to the Java.Lang.Object base which Java class
        /// and managed type this wrapper stands for.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof(RandomUtils); }
        }

        /// <summary>
        /// Constructor method ID, filled on the first construction of a direct RandomUtils
        /// instance.
        /// </summary>
        static IntPtr id_ctor;
        [Register("nextBoolean", "()Z", "")]
        public static bool NextBoolean()
        {
            // Method IDs are cached lazily in static fields. The check is not synchronized, so
            // concurrent first calls may each perform the lookup before one stores the result.
            if (id_nextBoolean == IntPtr.Zero)
                id_nextBoolean = JNIEnv.GetStaticMethodID(class_ref, "nextBoolean", "()Z");
            try
            {
                bool __ret = JNIEnv.CallStaticBooleanMethod(class_ref, id_nextBoolean);
                return __ret;
            }
            finally
            {
            }
        }

        static IntPtr id_nextBoolean;
        [Register("nextBoolean", "(Ljava/util/Random;)Z", "")]
        public static unsafe bool NextBoolean(global::Java.Util.Random p0)
        {
            if (id_nextBoolean_Ljava_util_Random_ == IntPtr.Zero)
                id_nextBoolean_Ljava_util_Random_ = JNIEnv.GetStaticMethodID(class_ref, "nextBoolean", "(Ljava/util/Random;)Z");
            try
            {
                // The single Random argument is packed into a stack-allocated JValue array that
                // lives only for the duration of this call.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0);
                var __rm = JNIEnv.CallStaticBooleanMethod(class_ref, id_nextBoolean_Ljava_util_Random_, __args);
                return __rm;
            }
            finally
            {
                // Keeps the managed Random wrapper reachable until the JNI call has returned, so
                // it cannot be finalized and its Java handle released while Java is still using
                // it.
                GC.KeepAlive(p0);
            }
        }

        static IntPtr id_nextBoolean_Ljava_util_Random_;
        [Register("nextDouble", "()D", "")]
        public static double NextDouble()
        {
            if (id_nextDouble == IntPtr.Zero)
                id_nextDouble = JNIEnv.GetStaticMethodID(class_ref, "nextDouble", "()D");
            try
            {
                double __ret = JNIEnv.CallStaticDoubleMethod(class_ref, id_nextDouble);
                return __ret;
            }
            finally
            {
            }
        }

        static IntPtr id_nextDouble;
        [Register("nextDouble", "(Ljava/util/Random;)D", "")]
        public static unsafe double NextDouble(global::Java.Util.Random p0)
        {
            if (id_nextDouble_Ljava_util_Random_ == IntPtr.Zero)
                id_nextDouble_Ljava_util_Random_ = JNIEnv.GetStaticMethodID(class_ref, "nextDouble", "(Ljava/util/Random;)D");
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0);
                var __rm = JNIEnv.CallStaticDoubleMethod(class_ref, id_nextDouble_Ljava_util_Random_, __args);
                return __rm;
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        static IntPtr id_nextDouble_Ljava_util_Random_;
        [Register("nextFloat", "()F", "")]
        public static float NextFloat()
        {
            if (id_nextFloat == IntPtr.Zero)
                id_nextFloat = JNIEnv.GetStaticMethodID(class_ref, "nextFloat", "()F");
            try
            {
                float __ret = JNIEnv.CallStaticFloatMethod(class_ref, id_nextFloat);
                return __ret;
            }
            finally
            {
            }
        }

        static IntPtr id_nextFloat;
        [Register("nextFloat", "(Ljava/util/Random;)F", "")]
        public static unsafe float NextFloat(global::Java.Util.Random p0)
        {
            if (id_nextFloat_Ljava_util_Random_ == IntPtr.Zero)
                id_nextFloat_Ljava_util_Random_ = JNIEnv.GetStaticMethodID(class_ref, "nextFloat", "(Ljava/util/Random;)F");
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0);
                var __rm = JNIEnv.CallStaticFloatMethod(class_ref, id_nextFloat_Ljava_util_Random_, __args);
                return __rm;
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        static IntPtr id_nextFloat_Ljava_util_Random_;

        [Register("nextInt", "()I", "")]
        public static int NextInt()
        {
            if (id_nextInt == IntPtr.Zero)
                id_nextInt = JNIEnv.GetStaticMethodID(class_ref, "nextInt", "()I");
            try
            {
                var __rm = JNIEnv.CallStaticIntMethod(class_ref, id_nextInt);
                return __rm;
            }
            finally
            {
            }
        }

        static IntPtr id_nextInt;
        [Register("nextInt", "(I)I", "")]
        public static unsafe int NextInt(int p0)
        {
            if (id_nextInt_I == IntPtr.Zero)
                id_nextInt_I = JNIEnv.GetStaticMethodID(class_ref, "nextInt", "(I)I");
            try
            {
                // Only a primitive is passed here, so there is no wrapper to keep alive and the
                // finally block stays empty.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0);
                var __rm = JNIEnv.CallStaticIntMethod(class_ref, id_nextInt_I, __args);
                return __rm;
            }
            finally
            {
            }
        }

        static IntPtr id_nextInt_I;
        [Register("nextInt", "(Ljava/util/Random;)I", "")]
        public static unsafe int NextInt(global::Java.Util.Random p0)
        {
            if (id_nextInt_Ljava_util_Random_ == IntPtr.Zero)
                id_nextInt_Ljava_util_Random_ = JNIEnv.GetStaticMethodID(class_ref, "nextInt", "(Ljava/util/Random;)I");
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0);
                var __rm = JNIEnv.CallStaticIntMethod(class_ref, id_nextInt_Ljava_util_Random_, __args);
                return __rm;
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        static IntPtr id_nextInt_Ljava_util_Random_;
        /// <summary>
        /// The JNI signature "(Ljava/util/Random;I)I" fixes the argument order: the Random at index
        /// 0 and the int at index 1, with an int result.
        /// </summary>
        [Register("nextInt", "(Ljava/util/Random;I)I", "")]
        public static unsafe int NextInt(global::Java.Util.Random p0, int p1)
        {
            if (id_nextInt_Ljava_util_Random_I == IntPtr.Zero)
                id_nextInt_Ljava_util_Random_I = JNIEnv.GetStaticMethodID(class_ref, "nextInt", "(Ljava/util/Random;I)I");
            try
            {
                // The array length must equal the parameter count in the signature, two here, and
                // each slot must hold the type the signature declares at that position.
                JValue* __args = stackalloc JValue[2];
                __args[0] = new JValue(p0);
                __args[1] = new JValue(p1);
                var __rm = JNIEnv.CallStaticIntMethod(class_ref, id_nextInt_Ljava_util_Random_I, __args);
                return __rm;
            }
            finally
            {
                // Only p0 is a reference that needs keeping alive; p1 is copied by value into the
                // JValue.
                GC.KeepAlive(p0);
            }
        }

        static IntPtr id_nextInt_Ljava_util_Random_I;
        [Register("nextLong", "()J", "")]
        public static long NextLong()
        {
            if (id_nextLong == IntPtr.Zero)
                id_nextLong = JNIEnv.GetStaticMethodID(class_ref, "nextLong", "()J");
            try
            {
                long __ret = JNIEnv.CallStaticLongMethod(class_ref, id_nextLong);
                return __ret;
            }
            finally
            {
            }
        }

        static IntPtr id_nextLong;
        /// <summary>
        /// Passes the Random wrapper as a JValue like the other overloads, and the 64-bit Java long
        /// maps directly onto the C# long result.
        /// </summary>
        [Register("nextLong", "(Ljava/util/Random;)J", "")]
        public static unsafe long NextLong(global::Java.Util.Random p0)
        {
            if (id_nextLong_Ljava_util_Random_ == IntPtr.Zero)
                id_nextLong_Ljava_util_Random_ = JNIEnv.GetStaticMethodID(class_ref, "nextLong", "(Ljava/util/Random;)J");
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0);
                var __rm = JNIEnv.CallStaticLongMethod(class_ref, id_nextLong_Ljava_util_Random_, __args);
                return __rm;
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        static IntPtr id_nextLong_Ljava_util_Random_;

        /// <summary>
        /// Used when wrapping an existing Java object rather than creating one; transfer states
        /// whether this wrapper takes over the given reference.
        /// </summary>
        protected RandomUtils(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
