/*
 * Exposes static Java array helpers to managed code: each method forwards its managed arguments to
 * the static Java method of the same name on the class held by class_ref, and converts any array
 * result back into a managed array. Every wrapper follows one sequence. It looks up the JNI method
 * ID and caches it in its own static field on first use, copies the managed array into a new Java
 * array, and packs the arguments into a stack-allocated JValue buffer. It then makes the call and
 * converts the returned reference, and finally copies the Java array back into the caller's array
 * and deletes the local reference. The cached method IDs and class_ref are the only state shared
 * between calls.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Commons.Lang {
    	[global::Android.Runtime.Register ("org/apache/commons/lang/ArrayUtils", DoNotGenerateAcw=true)]
	public partial class ArrayUtils : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI method ID for the Object[] overload of nullToEmpty. It is IntPtr.Zero
		/// until the first call looks it up. Each overload has its own field because one ID belongs
		/// to exactly one name and descriptor pair.
		/// </summary>
		static IntPtr id_nullToEmpty_arrayLjava_lang_Object_;
		/// <summary>
		/// The descriptor ([Ljava/lang/Object;)[Ljava/lang/Object; reads as: takes an Object array
		/// and returns an Object array. It must stay identical to the string passed to
		/// GetStaticMethodID below, or the lookup resolves a different method or none.
		/// </summary>
		[Register ("nullToEmpty", "([Ljava/lang/Object;)[Ljava/lang/Object;", "")]
		public unsafe static global::Java.Lang.Object[] NullToEmpty (global::Java.Lang.Object[] p0)
		{
			// Lazy lookup: only the first call pays for GetStaticMethodID, and every later call
			// reuses the cached ID. Concurrent first calls may each do the lookup, but they store
			// the same value.
			if (id_nullToEmpty_arrayLjava_lang_Object_ == IntPtr.Zero)
				id_nullToEmpty_arrayLjava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "nullToEmpty", "([Ljava/lang/Object;)[Ljava/lang/Object;");
			// Creates a separate Java array holding p0's elements. The Java method works on this
			// copy, not on the managed array itself.
			IntPtr native_arg0 = JNIEnv.NewArray (p0);
			// Assigned only inside the try block. If the Java call throws, control leaves through
			// finally and this is never returned.
			global::Java.Lang.Object[] __ret;
			try {
				// One slot, because the descriptor lists one parameter. stackalloc keeps the
				// buffer off the heap, and it lives until this method returns, which is after the
				// call has used it.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_arg0);
				// TransferLocalRef hands the returned local reference to GetArray, which builds
				// the managed Object[] and takes over releasing that reference. For that reason,
				// only native_arg0 is deleted in finally, never the result.
				__ret = (global::Java.Lang.Object[]) global::Android.Runtime.JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_nullToEmpty_arrayLjava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Object));
			} finally {
				// Runs even when the Java call throws. The null check skips both the copy-back and
				// the deletion when the caller passed no array.
				if (p0 != null) {
					// Writes the Java array's current contents back into p0, so any change made on
					// the Java side shows up in the caller's array. It must run before
					// DeleteLocalRef, after which native_arg0 can no longer be read.
					JNIEnv.CopyArray (native_arg0, p0);
					JNIEnv.DeleteLocalRef (native_arg0);
				}
			}
			// Keeps p0 reachable until after the native call and the copy-back have finished.
			GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// Cache for the boxed Short overload. Its descriptor names Ljava/lang/Short; so it
		/// resolves a different Java method than the primitive short[] overload further down, which
		/// uses [S.
		/// </summary>
		static IntPtr id_nullToEmpty_arrayLjava_lang_Short_;
		[Register ("nullToEmpty", "([Ljava/lang/Short;)[Ljava/lang/Short;", "")]
		public unsafe static global::Java.Lang.Short[] NullToEmpty (global::Java.Lang.Short[] p0)
		{
			if (id_nullToEmpty_arrayLjava_lang_Short_ == IntPtr.Zero)
				id_nullToEmpty_arrayLjava_lang_Short_ = JNIEnv.GetStaticMethodID (class_ref, "nullToEmpty", "([Ljava/lang/Short;)[Ljava/lang/Short;");
			// Each element of p0 is a Java.Lang.Short wrapper, so the new Java array holds object
			// references rather than raw 16-bit values.
			IntPtr native_arg0 = JNIEnv.NewArray (p0);
			global::Java.Lang.Short[] __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_arg0);
				// typeof(Java.Lang.Short) tells GetArray to produce wrapper objects rather than
				// primitive shorts for the result.
				__ret = (global::Java.Lang.Short[]) global::Android.Runtime.JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_nullToEmpty_arrayLjava_lang_Short_, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Short));
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_arg0, p0);
					JNIEnv.DeleteLocalRef (native_arg0);
				}
			}
			GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// Managed string[] maps to Java String[]: the descriptor names java/lang/String for both
		/// the parameter and the result.
		/// </summary>
		static IntPtr id_nullToEmpty_arrayLjava_lang_String_;
		[Register ("nullToEmpty", "([Ljava/lang/String;)[Ljava/lang/String;", "")]
		public unsafe static string[] NullToEmpty (string[] p0)
		{
			if (id_nullToEmpty_arrayLjava_lang_String_ == IntPtr.Zero)
				id_nullToEmpty_arrayLjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "nullToEmpty", "([Ljava/lang/String;)[Ljava/lang/String;");
			// Converts the managed strings into Java strings inside a new Java array for the
			// duration of the call.
			IntPtr native_arg0 = JNIEnv.NewArray (p0);
			string[] __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_arg0);
				// typeof(string) makes GetArray turn each returned Java string into a managed
				// string.
				__ret = (string[]) global::Android.Runtime.JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_nullToEmpty_arrayLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				if (p0 != null) {
					// Each Java string is converted back into a managed string and written into p0
					// at the same index.
					JNIEnv.CopyArray (native_arg0, p0);
					JNIEnv.DeleteLocalRef (native_arg0);
				}
			}
			GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// In JNI descriptors J stands for long, so ([J)[J means a long[] goes in and a long[]
		/// comes out.
		/// </summary>
		static IntPtr id_nullToEmpty_arrayJ;
		[Register ("nullToEmpty", "([J)[J", "")]
		public unsafe static long[] NullToEmpty (long[] p0)
		{
			if (id_nullToEmpty_arrayJ == IntPtr.Zero)
				id_nullToEmpty_arrayJ = JNIEnv.GetStaticMethodID (class_ref, "nullToEmpty", "([J)[J");
			IntPtr native_arg0 = JNIEnv.NewArray (p0);
			long[] __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_arg0);
				// The element type passed to GetArray must match the cast, long here, or the
				// conversion produces the wrong array type.
				__ret = (long[]) global::Android.Runtime.JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_nullToEmpty_arrayJ, __args), JniHandleOwnership.TransferLocalRef, typeof (long));
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_arg0, p0);
					JNIEnv.DeleteLocalRef (native_arg0);
				}
			}
			GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// S is the JNI code for primitive short. This field and its method are distinct from the
		/// Short wrapper overload above, despite the shared Java name.
		/// </summary>
		static IntPtr id_nullToEmpty_arrayS;
		[Register ("nullToEmpty", "([S)[S", "")]
		public unsafe static short[] NullToEmpty (short[] p0)
		{
			if (id_nullToEmpty_arrayS == IntPtr.Zero)
				id_nullToEmpty_arrayS = JNIEnv.GetStaticMethodID (class_ref, "nullToEmpty", "([S)[S");
			IntPtr native_arg0 = JNIEnv.NewArray (p0);
			short[] __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_arg0);
				// Produces a managed short[] of primitive values from the returned Java short
				// array.
				__ret = (short[]) global::Android.Runtime.JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_nullToEmpty_arrayS, __args), JniHandleOwnership.TransferLocalRef, typeof (short));
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_arg0, p0);
					JNIEnv.DeleteLocalRef (native_arg0);
				}
			}
			GC.KeepAlive (p0);
			return __ret;
		}

		static IntPtr id_remove_arrayZI;
		[Register ("remove", "([ZI)[Z", "")]
		public unsafe static bool[] Remove (bool[] p0, int p1)
		{
			if (id_remove_arrayZI == IntPtr.Zero)
				id_remove_arrayZI = JNIEnv.GetStaticMethodID (class_ref, "remove", "([ZI)[Z");
			IntPtr native_arg0 = JNIEnv.NewArray (p0);
			bool[] __ret;
			try {
				// Two slots, filled in descriptor order: the array first, the int second. Swapping
				// them would pass values whose types do not match the descriptor.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_arg0);
				// p1 crosses as a plain int value. No JNI reference is created for it, so it needs
				// neither deletion nor GC.KeepAlive.
				__args [1] = new JValue (p1);
				__ret = (bool[]) global::Android.Runtime.JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_remove_arrayZI, __args), JniHandleOwnership.TransferLocalRef, typeof (bool));
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_arg0, p0);
					JNIEnv.DeleteLocalRef (native_arg0);
				}
			}
			GC.KeepAlive (p0);
			return __ret;
		}

		static IntPtr id_remove_arrayBI;
		[Register ("remove", "([BI)[B", "")]
		public unsafe static byte[] Remove (byte[] p0, int p1)
		{
			if (id_remove_arrayBI == IntPtr.Zero)
				id_remove_arrayBI = JNIEnv.GetStaticMethodID (class_ref, "remove", "([BI)[B");
			IntPtr native_arg0 = JNIEnv.NewArray (p0);
			byte[] __ret;
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_arg0);
				__args [1] = new JValue (p1);
				// The returned Java byte array is converted into a managed byte[].
				__ret = (byte[]) global::Android.Runtime.JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_remove_arrayBI, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_arg0, p0);
					JNIEnv.DeleteLocalRef (native_arg0);
				}
			}
			GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// ([CI)[C: C is Java's 16-bit char, the same width as a C# char, so element values pass
		/// across unchanged.
		/// </summary>
		static IntPtr id_remove_arrayCI;
		[Register ("remove", "([CI)[C", "")]
		public unsafe static char[] Remove (char[] p0, int p1)
		{
			if (id_remove_arrayCI == IntPtr.Zero)
				id_remove_arrayCI = JNIEnv.GetStaticMethodID (class_ref, "remove", "([CI)[C");
			IntPtr native_arg0 = JNIEnv.NewArray (p0);
			char[] __ret;
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_arg0);
				__args [1] = new JValue (p1);
				// typeof(char) selects a char[] conversion to match the cast.
				__ret = (char[]) global::Android.Runtime.JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_remove_arrayCI, __args), JniHandleOwnership.TransferLocalRef, typeof (char));
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_arg0, p0);
					JNIEnv.DeleteLocalRef (native_arg0);
				}
			}
			GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// ([DI)[D: D is double; the second parameter is still an int.
		/// </summary>
		static IntPtr id_remove_arrayDI;
		[Register ("remove", "([DI)[D", "")]
		public unsafe static double[] Remove (double[] p0, int p1)
		{
			if (id_remove_arrayDI == IntPtr.Zero)
				id_remove_arrayDI = JNIEnv.GetStaticMethodID (class_ref, "remove", "([DI)[D");
			IntPtr native_arg0 = JNIEnv.NewArray (p0);
			double[] __ret;
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_arg0);
				__args [1] = new JValue (p1);
				// The result is built as a managed double[].
				__ret = (double[]) global::Android.Runtime.JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_remove_arrayDI, __args), JniHandleOwnership.TransferLocalRef, typeof (double));
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_arg0, p0);
					JNIEnv.DeleteLocalRef (native_arg0);
				}
			}
			GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// ([FI)[F: F is float, the 32-bit floating type on both sides.
		/// </summary>
		static IntPtr id_remove_arrayFI;
		[Register ("remove", "([FI)[F", "")]
		public unsafe static float[] Remove (float[] p0, int p1)
		{
			if (id_remove_arrayFI == IntPtr.Zero)
				id_remove_arrayFI = JNIEnv.GetStaticMethodID (class_ref, "remove", "([FI)[F");
			IntPtr native_arg0 = JNIEnv.NewArray (p0);
			float[] __ret;
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_arg0);
				__args [1] = new JValue (p1);
				// typeof(float) tells GetArray to build a float[].
				__ret = (float[]) global::Android.Runtime.JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_remove_arrayFI, __args), JniHandleOwnership.TransferLocalRef, typeof (float));
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_arg0, p0);
					JNIEnv.DeleteLocalRef (native_arg0);
				}
			}
			GC.KeepAlive (p0);
			return __ret;
		}

		static IntPtr id_remove_arrayII;
		[Register ("remove", "([II)[I", "")]
		public unsafe static int[] Remove (int[] p0, int p1)
		{
			if (id_remove_arrayII == IntPtr.Zero)
				id_remove_arrayII = JNIEnv.GetStaticMethodID (class_ref, "remove", "([II)[I");
			IntPtr native_arg0 = JNIEnv.NewArray (p0);
			int[] __ret;
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_arg0);
				__args [1] = new JValue (p1);
				// The result is built as a managed int[].
				__ret = (int[]) global::Android.Runtime.JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_remove_arrayII, __args), JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_arg0, p0);
					JNIEnv.DeleteLocalRef (native_arg0);
				}
			}
			GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// Only p0 is a reference here. The int p1 travels by value, so unlike the removeElement
		/// Object overload, just p0 needs GC.KeepAlive.
		/// </summary>
		static IntPtr id_remove_arrayLjava_lang_Object_I;
		[Register ("remove", "([Ljava/lang/Object;I)[Ljava/lang/Object;", "")]
		public unsafe static global::Java.Lang.Object[] Remove (global::Java.Lang.Object[] p0, int p1)
		{
			if (id_remove_arrayLjava_lang_Object_I == IntPtr.Zero)
				id_remove_arrayLjava_lang_Object_I = JNIEnv.GetStaticMethodID (class_ref, "remove", "([Ljava/lang/Object;I)[Ljava/lang/Object;");
			IntPtr native_arg0 = JNIEnv.NewArray (p0);
			global::Java.Lang.Object[] __ret;
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_arg0);
				__args [1] = new JValue (p1);
				// Elements of the returned Object array come back as Java.Lang.Object wrappers.
				__ret = (global::Java.Lang.Object[]) global::Android.Runtime.JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_remove_arrayLjava_lang_Object_I, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Object));
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_arg0, p0);
					JNIEnv.DeleteLocalRef (native_arg0);
				}
			}
			GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// ([JI)[J: J is long for the array and its result, while the second parameter remains an
		/// int.
		/// </summary>
		static IntPtr id_remove_arrayJI;
		[Register ("remove", "([JI)[J", "")]
		public unsafe static long[] Remove (long[] p0, int p1)
		{
			if (id_remove_arrayJI == IntPtr.Zero)
				id_remove_arrayJI = JNIEnv.GetStaticMethodID (class_ref, "remove", "([JI)[J");
			IntPtr native_arg0 = JNIEnv.NewArray (p0);
			long[] __ret;
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_arg0);
				__args [1] = new JValue (p1);
				// typeof(long) selects a long[] conversion.
				__ret = (long[]) global::Android.Runtime.JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_remove_arrayJI, __args), JniHandleOwnership.TransferLocalRef, typeof (long));
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_arg0, p0);
					JNIEnv.DeleteLocalRef (native_arg0);
				}
			}
			GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// ([SI)[S: the primitive short array with an int parameter, returning a short array.
		/// </summary>
		static IntPtr id_remove_arraySI;
		[Register ("remove", "([SI)[S", "")]
		public unsafe static short[] Remove (short[] p0, int p1)
		{
			if (id_remove_arraySI == IntPtr.Zero)
				id_remove_arraySI = JNIEnv.GetStaticMethodID (class_ref, "remove", "([SI)[S");
			IntPtr native_arg0 = JNIEnv.NewArray (p0);
			short[] __ret;
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_arg0);
				__args [1] = new JValue (p1);
				// The result is built as a managed short[].
				__ret = (short[]) global::Android.Runtime.JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_remove_arraySI, __args), JniHandleOwnership.TransferLocalRef, typeof (short));
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_arg0, p0);
					JNIEnv.DeleteLocalRef (native_arg0);
				}
			}
			GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// ([ZZ)[Z: here the second argument has the element's own type, boolean, rather than an
		/// int, which is what separates removeElement's descriptors from remove's.
		/// </summary>
		static IntPtr id_removeElement_arrayZZ;
		[Register ("removeElement", "([ZZ)[Z", "")]
		public unsafe static bool[] RemoveElement (bool[] p0, bool p1)
		{
			if (id_removeElement_arrayZZ == IntPtr.Zero)
				id_removeElement_arrayZZ = JNIEnv.GetStaticMethodID (class_ref, "removeElement", "([ZZ)[Z");
			IntPtr native_arg0 = JNIEnv.NewArray (p0);
			bool[] __ret;
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_arg0);
				// A bool goes into the JValue as a Java boolean value, matching the second Z in
				// the descriptor.
				__args [1] = new JValue (p1);
				__ret = (bool[]) global::Android.Runtime.JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_removeElement_arrayZZ, __args), JniHandleOwnership.TransferLocalRef, typeof (bool));
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_arg0, p0);
					JNIEnv.DeleteLocalRef (native_arg0);
				}
			}
			GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// ([BB)[B: both the array element and the second argument are Java bytes.
		/// </summary>
		static IntPtr id_removeElement_arrayBB;
		[Register ("removeElement", "([BB)[B", "")]
		public unsafe static byte[] RemoveElement (byte[] p0, sbyte p1)
		{
			if (id_removeElement_arrayBB == IntPtr.Zero)
				id_removeElement_arrayBB = JNIEnv.GetStaticMethodID (class_ref, "removeElement", "([BB)[B");
			IntPtr native_arg0 = JNIEnv.NewArray (p0);
			byte[] __ret;
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_arg0);
				// Java compares signed bytes. If the copy keeps each byte's bits, an array entry
				// of 200 reaches Java as -56, so p1 = -56 names the same Java value.
				__args [1] = new JValue (p1);
				__ret = (byte[]) global::Android.Runtime.JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_removeElement_arrayBB, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_arg0, p0);
					JNIEnv.DeleteLocalRef (native_arg0);
				}
			}
			GC.KeepAlive (p0);
			return __ret;
		}

		static IntPtr id_removeElement_arrayCC;
		/// <summary>
		/// ([CC)[C: a char array plus a char value.
		/// </summary>
		[Register ("removeElement", "([CC)[C", "")]
		public unsafe static char[] RemoveElement (char[] p0, char p1)
		{
			if (id_removeElement_arrayCC == IntPtr.Zero)
				id_removeElement_arrayCC = JNIEnv.GetStaticMethodID (class_ref, "removeElement", "([CC)[C");
			IntPtr native_arg0 = JNIEnv.NewArray (p0);
			char[] __ret;
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_arg0);
				// p1 is passed as a 16-bit char value.
				__args [1] = new JValue (p1);
				__ret = (char[]) global::Android.Runtime.JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_removeElement_arrayCC, __args), JniHandleOwnership.TransferLocalRef, typeof (char));
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_arg0, p0);
					JNIEnv.DeleteLocalRef (native_arg0);
				}
			}
			GC.KeepAlive (p0);
			return __ret;
		}

		static IntPtr id_removeElement_arrayDD;
		/// <summary>
		/// ([DD)[D: a double array plus a double value.
		/// </summary>
		[Register ("removeElement", "([DD)[D", "")]
		public unsafe static double[] RemoveElement (double[] p0, double p1)
		{
			if (id_removeElement_arrayDD == IntPtr.Zero)
				id_removeElement_arrayDD = JNIEnv.GetStaticMethodID (class_ref, "removeElement", "([DD)[D");
			IntPtr native_arg0 = JNIEnv.NewArray (p0);
			double[] __ret;
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_arg0);
				// p1 crosses as a 64-bit floating value. Whatever comparison happens is done by
				// the Java method on Java doubles.
				__args [1] = new JValue (p1);
				__ret = (double[]) global::Android.Runtime.JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_removeElement_arrayDD, __args), JniHandleOwnership.TransferLocalRef, typeof (double));
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_arg0, p0);
					JNIEnv.DeleteLocalRef (native_arg0);
				}
			}
			GC.KeepAlive (p0);
			return __ret;
		}

		static IntPtr id_removeElement_arrayFF;
		/// <summary>
		/// ([FF)[F: a float array plus a float value.
		/// </summary>
		[Register ("removeElement", "([FF)[F", "")]
		public unsafe static float[] RemoveElement (float[] p0, float p1)
		{
			if (id_removeElement_arrayFF == IntPtr.Zero)
				id_removeElement_arrayFF = JNIEnv.GetStaticMethodID (class_ref, "removeElement", "([FF)[F");
			IntPtr native_arg0 = JNIEnv.NewArray (p0);
			float[] __ret;
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_arg0);
				// p1 crosses as a 32-bit float, matching the second F.
				__args [1] = new JValue (p1);
				__ret = (float[]) global::Android.Runtime.JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_removeElement_arrayFF, __args), JniHandleOwnership.TransferLocalRef, typeof (float));
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_arg0, p0);
					JNIEnv.DeleteLocalRef (native_arg0);
				}
			}
			GC.KeepAlive (p0);
			return __ret;
		}

		static IntPtr id_removeElement_arrayII;
		[Register ("removeElement", "([II)[I", "")]
		public unsafe static int[] RemoveElement (int[] p0, int p1)
		{
			if (id_removeElement_arrayII == IntPtr.Zero)
				id_removeElement_arrayII = JNIEnv.GetStaticMethodID (class_ref, "removeElement", "([II)[I");
			IntPtr native_arg0 = JNIEnv.NewArray (p0);
			int[] __ret;
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_arg0);
				// The two JValues are built from the same C# type but fill different roles, set by
				// the order in the descriptor.
				__args [1] = new JValue (p1);
				__ret = (int[]) global::Android.Runtime.JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_removeElement_arrayII, __args), JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_arg0, p0);
					JNIEnv.DeleteLocalRef (native_arg0);
				}
			}
			GC.KeepAlive (p0);
			return __ret;
		}

		static IntPtr id_removeElement_arrayLjava_lang_Object_Ljava_lang_Object_;
		/// <summary>
		/// Both the array and the value are Java objects, so this is the only overload that passes
		/// two references into the call.
		/// </summary>
		[Register ("removeElement", "([Ljava/lang/Object;Ljava/lang/Object;)[Ljava/lang/Object;", "")]
		public unsafe static global::Java.Lang.Object[] RemoveElement (global::Java.Lang.Object[] p0, global::Java.Lang.Object p1)
		{
			if (id_removeElement_arrayLjava_lang_Object_Ljava_lang_Object_ == IntPtr.Zero)
				id_removeElement_arrayLjava_lang_Object_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "removeElement", "([Ljava/lang/Object;Ljava/lang/Object;)[Ljava/lang/Object;");
			IntPtr native_arg0 = JNIEnv.NewArray (p0);
			global::Java.Lang.Object[] __ret;
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_arg0);
				// p1 is a wrapper around an existing Java object, so JValue carries that object's
				// handle and no new Java object is created for it.
				__args [1] = new JValue (p1);
				__ret = (global::Java.Lang.Object[]) global::Android.Runtime.JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_removeElement_arrayLjava_lang_Object_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Object));
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_arg0, p0);
					JNIEnv.DeleteLocalRef (native_arg0);
				}
			}
			GC.KeepAlive (p0);
			// p1 is kept alive too, because its handle was handed to Java. If the wrapper were
			// collected mid-call, that handle could be released while still in use.
			GC.KeepAlive (p1);
			return __ret;
		}

		static IntPtr id_removeElement_arrayJJ;
		/// <summary>
		/// ([JJ)[J: a long array plus a long value.
		/// </summary>
		[Register ("removeElement", "([JJ)[J", "")]
		public unsafe static long[] RemoveElement (long[] p0, long p1)
		{
			if (id_removeElement_arrayJJ == IntPtr.Zero)
				id_removeElement_arrayJJ = JNIEnv.GetStaticMethodID (class_ref, "removeElement", "([JJ)[J");
			IntPtr native_arg0 = JNIEnv.NewArray (p0);
			long[] __ret;
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_arg0);
				// p1 travels as a 64-bit value, matching the second J.
				__args [1] = new JValue (p1);
				__ret = (long[]) global::Android.Runtime.JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_removeElement_arrayJJ, __args), JniHandleOwnership.TransferLocalRef, typeof (long));
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_arg0, p0);
					JNIEnv.DeleteLocalRef (native_arg0);
				}
			}
			GC.KeepAlive (p0);
			return __ret;
		}

		static IntPtr id_removeElement_arraySS;
		/// <summary>
		/// ([SS)[S: a primitive short array plus a short value.
		/// </summary>
		[Register ("removeElement", "([SS)[S", "")]
		public unsafe static short[] RemoveElement (short[] p0, short p1)
		{
			if (id_removeElement_arraySS == IntPtr.Zero)
				id_removeElement_arraySS = JNIEnv.GetStaticMethodID (class_ref, "removeElement", "([SS)[S");
			IntPtr native_arg0 = JNIEnv.NewArray (p0);
			short[] __ret;
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_arg0);
				// p1 goes across as a primitive short, not a Short wrapper.
				__args [1] = new JValue (p1);
				__ret = (short[]) global::Android.Runtime.JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_removeElement_arraySS, __args), JniHandleOwnership.TransferLocalRef, typeof (short));
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_arg0, p0);
					JNIEnv.DeleteLocalRef (native_arg0);
				}
			}
			GC.KeepAlive (p0);
			return __ret;
		}

		static IntPtr id_reverse_arrayZ;
		/// <summary>
		/// ([Z)V: V means the Java method returns nothing, so its only effect reaches the caller
		/// through the array passed in.
		/// </summary>
		[Register ("reverse", "([Z)V", "")]
		public unsafe static void Reverse (bool[] p0)
		{
			if (id_reverse_arrayZ == IntPtr.Zero)
				id_reverse_arrayZ = JNIEnv.GetStaticMethodID (class_ref, "reverse", "([Z)V");
			IntPtr native_arg0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_arg0);
				// CallStaticVoidMethod is used because there is no return value to convert.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_reverse_arrayZ, __args);
			} finally {
				if (p0 != null) {
					// Here the copy-back is the whole result: without it, whatever the Java method
					// did to its array copy would never reach p0.
					JNIEnv.CopyArray (native_arg0, p0);
					JNIEnv.DeleteLocalRef (native_arg0);
				}
				// Placed inside finally because no statement follows the try in a void wrapper. p0
				// still stays reachable through the call and the copy-back.
				GC.KeepAlive (p0);
			}
		}

		static IntPtr id_reverse_arrayB;
		/// <summary>
		/// ([B)V: a byte array in and no return value.
		/// </summary>
		[Register ("reverse", "([B)V", "")]
		public unsafe static void Reverse (byte[] p0)
		{
			if (id_reverse_arrayB == IntPtr.Zero)
				id_reverse_arrayB = JNIEnv.GetStaticMethodID (class_ref, "reverse", "([B)V");
			IntPtr native_arg0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_arg0);
				// No result reference is produced, so the only local reference to manage is
				// native_arg0.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_reverse_arrayB, __args);
			} finally {
				if (p0 != null) {
					// Writes the Java array's bytes back into p0 before its local reference is
					// deleted.
					JNIEnv.CopyArray (native_arg0, p0);
					JNIEnv.DeleteLocalRef (native_arg0);
				}
				GC.KeepAlive (p0);
			}
		}
	}
}
