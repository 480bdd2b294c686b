/*
 * Exposes the Java StrBuilder append overloads to .NET through JNI and lets managed subclasses
 * override them. For each overload, a public virtual Append builds a JValue argument block and
 * calls the Java method. A static n_ callback is what Java enters when a managed override exists.
 * A handler getter, named in the Register attribute, builds and caches the delegate for that
 * callback. Method IDs and delegates are cached in static fields on first use, and each outbound
 * call picks virtual or non-virtual dispatch by comparing the runtime type with ThresholdType.
 */
using Android.Runtime;
using System;
using Java.Lang;


namespace Org.Apache.Commons.Lang.Text {
	public partial class StrBuilder : global::Java.Lang.Object, global::Java.Lang.ICloneable {
#pragma warning disable 0169
		/// <summary>
		/// Entry point from Java for the char[], int, int overload. It resolves the managed peer of
		/// the Java object, copies the Java array into a managed one, runs the managed Append
		/// (possibly an override), and then writes the managed array back so Java sees any edits.
		/// </summary>
		static IntPtr n_Append_arrayCII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			// DoNotTransfer because the handle belongs to the calling Java frame; the wrapper must
			// not delete it.
			global::Org.Apache.Commons.Lang.Text.StrBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray yields a managed copy of the Java array, so changes made by managed code
			// stay invisible to Java until the copy-back below.
			char[] p0 = (char[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (char));
			// ToLocalJniHandle gives Java a new local reference to whatever the managed Append
			// returned, which is what the JNI return value must be.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Append (p0, p1, p2));
			// The copy-back only happens when a managed array was produced; without it, writes
			// into p0 by an override would be lost to the Java caller.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169
		/// <summary>
		/// Binds this method to Java "append" with descriptor "([CII)L...StrBuilder;", meaning char
		/// array, int, int in, StrBuilder out. The third string names the handler getter used when
		/// a subclass overrides it.
		/// </summary>
		[global::Android.Runtime.Register ("append", "([CII)Lorg/apache/commons/lang/text/StrBuilder;", "GetAppend_arrayCIIHandler")]
		public virtual unsafe global::Org.Apache.Commons.Lang.Text.StrBuilder Append (char[] p0, int p1, int p2)
		{
			// A zero ID means not looked up yet; after the first call the cached ID is reused, so
			// GetMethodID runs once per process for the virtual path.
			if (id_append_arrayCII == IntPtr.Zero)
				id_append_arrayCII = JNIEnv.GetMethodID (class_ref, "append", "([CII)Lorg/apache/commons/lang/text/StrBuilder;");
			// NewArray creates a Java char[] local reference filled from p0; the Java method works
			// on that copy, not on the managed array.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				// Three slots in the order the descriptor lists them: array, int, int; a different
				// order would pass the values to the wrong Java parameters.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				global::Org.Apache.Commons.Lang.Text.StrBuilder __ret;
				// When the object is exactly the bound type, a normal virtual call is correct. For
				// a managed subclass the Java peer's append dispatches back into the managed
				// override, so the else branch calls the Java implementation non-virtually on
				// ThresholdClass to avoid looping back into the override that called base.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (JNIEnv.CallObjectMethod  (Handle, id_append_arrayCII, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "append", "([CII)Lorg/apache/commons/lang/text/StrBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
				// The result wrapper already owns the returned local reference through
				// TransferLocalRef, so nothing else needs releasing for it.
				return __ret;
			} finally {
				// In finally, so the copy-back and release also run when the Java call throws.
				if (p0 != null) {
					// Copies Java to managed, the reverse direction of the callback's copy-back,
					// so the caller's array reflects what Java did to the buffer.
					JNIEnv.CopyArray (native_p0, p0);
					// Deleted after the copy: releasing first would leave no array to read from.
					// Freeing here keeps the JNI local reference table from filling up across
					// repeated calls.
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps p0 reachable until after the native call and copy-back have finished with
				// it.
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Creates the callback delegate once and stores it in a static field. The field keeps the
		/// delegate reachable for as long as native code may call through it.
		/// </summary>
		static Delegate GetAppend_DHandler ()
		{
			if (cb_append_D == null)
				cb_append_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, IntPtr>) n_Append_D);
			return cb_append_D;
		}

		/// <summary>
		/// Java enters here for the double overload when a managed override exists; the primitive
		/// arrives by value, so only the target object needs resolving.
		/// </summary>
		static IntPtr n_Append_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Org.Apache.Commons.Lang.Text.StrBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a fresh local reference to the managed result so Java receives a valid
			// object reference.
			return JNIEnv.ToLocalJniHandle (__this.Append (p0));
		}
#pragma warning restore 0169
		/// <summary>
		/// "D" is the JNI descriptor for double, so this binds the Java append(double) overload.
		/// </summary>
		[global::Android.Runtime.Register ("append", "(D)Lorg/apache/commons/lang/text/StrBuilder;", "GetAppend_DHandler")]
		public virtual unsafe global::Org.Apache.Commons.Lang.Text.StrBuilder Append (double p0)
		{
			// Same lazy ID cache as the other overloads, but a separate field per descriptor
			// because each overload has its own method ID.
			if (id_append_D == IntPtr.Zero)
				id_append_D = JNIEnv.GetMethodID (class_ref, "append", "(D)Lorg/apache/commons/lang/text/StrBuilder;");
			try {
				// One slot holding the double by value; no Java object is created, so nothing
				// needs releasing afterward.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Exact bound type uses virtual dispatch; a managed subclass goes non-virtual on
				// ThresholdClass so a managed override of Append calling base doesn't recurse
				// through Java.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (JNIEnv.CallObjectMethod  (Handle, id_append_D, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "append", "(D)Lorg/apache/commons/lang/text/StrBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate getter for the float overload, cached on first request like the others.
		/// </summary>
		static Delegate GetAppend_FHandler ()
		{
			if (cb_append_F == null)
				cb_append_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_Append_F);
			return cb_append_F;
		}

		/// <summary>
		/// Java-to-managed entry for append(float); the float is passed straight through to the
		/// virtual Append.
		/// </summary>
		static IntPtr n_Append_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Org.Apache.Commons.Lang.Text.StrBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Append (p0));
		}
#pragma warning restore 0169
		/// <summary>
		/// "F" is the JNI descriptor for float.
		/// </summary>
		[global::Android.Runtime.Register ("append", "(F)Lorg/apache/commons/lang/text/StrBuilder;", "GetAppend_FHandler")]
		public virtual unsafe global::Org.Apache.Commons.Lang.Text.StrBuilder Append (float p0)
		{
			// The ID is resolved against class_ref, the Java class this binding wraps.
			if (id_append_F == IntPtr.Zero)
				id_append_F = JNIEnv.GetMethodID (class_ref, "append", "(F)Lorg/apache/commons/lang/text/StrBuilder;");
			try {
				// A single by-value argument, so the finally has nothing to clean up.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// This check is what lets overriding work: without the non-virtual branch, a
				// subclass calling base.Append would bounce from Java back into its own override.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (JNIEnv.CallObjectMethod  (Handle, id_append_F, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "append", "(F)Lorg/apache/commons/lang/text/StrBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds the int callback delegate on first use and returns the cached instance afterward.
		/// </summary>
		static Delegate GetAppend_IHandler ()
		{
			if (cb_append_I == null)
				cb_append_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Append_I);
			return cb_append_I;
		}

		/// <summary>
		/// Java-to-managed entry for append(int).
		/// </summary>
		static IntPtr n_Append_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Apache.Commons.Lang.Text.StrBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Append (p0));
		}
#pragma warning restore 0169
		/// <summary>
		/// "I" is the JNI descriptor for int, so "(I)L...;" takes one int and returns StrBuilder.
		/// </summary>
		[global::Android.Runtime.Register ("append", "(I)Lorg/apache/commons/lang/text/StrBuilder;", "GetAppend_IHandler")]
		public virtual unsafe global::Org.Apache.Commons.Lang.Text.StrBuilder Append (int p0)
		{
			// Looked up lazily; a zero field triggers the lookup.
			if (id_append_I == IntPtr.Zero)
				id_append_I = JNIEnv.GetMethodID (class_ref, "append", "(I)Lorg/apache/commons/lang/text/StrBuilder;");
			try {
				// The int goes into the JValue directly; no reference is created.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (JNIEnv.CallObjectMethod  (Handle, id_append_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "append", "(I)Lorg/apache/commons/lang/text/StrBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate getter for the Object overload; its signature takes a handle for the argument
		/// rather than a primitive.
		/// </summary>
		static Delegate GetAppend_Ljava_lang_Object_Handler ()
		{
			if (cb_append_Ljava_lang_Object_ == null)
				cb_append_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Append_Ljava_lang_Object_);
			return cb_append_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java-to-managed entry for append(Object). The argument arrives as a handle and is turned
		/// into a managed wrapper before the managed Append runs.
		/// </summary>
		static IntPtr n_Append_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Commons.Lang.Text.StrBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolves the handle to a Java.Lang.Object wrapper without taking ownership, since
			// the Java caller still holds the reference.
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Append (p0));
			return __ret;
		}
#pragma warning restore 0169
		/// <summary>
		/// "Ljava/lang/Object;" in the descriptor means any Java object reference, so any
		/// Java.Lang.Object wrapper can be passed.
		/// </summary>
		[global::Android.Runtime.Register ("append", "(Ljava/lang/Object;)Lorg/apache/commons/lang/text/StrBuilder;", "GetAppend_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Org.Apache.Commons.Lang.Text.StrBuilder Append (global::Java.Lang.Object p0)
		{
			if (id_append_Ljava_lang_Object_ == IntPtr.Zero)
				id_append_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "append", "(Ljava/lang/Object;)Lorg/apache/commons/lang/text/StrBuilder;");
			try {
				JValue* __args = stackalloc JValue [1];
				// The JValue takes the wrapper's existing handle; no new reference is made, which
				// is why the finally only keeps p0 alive and deletes nothing.
				__args [0] = new JValue (p0);
				global::Org.Apache.Commons.Lang.Text.StrBuilder __ret;
				// Same dispatch choice as the primitive overloads, keyed on whether this is a
				// managed subclass.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (JNIEnv.CallObjectMethod  (Handle, id_append_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "append", "(Ljava/lang/Object;)Lorg/apache/commons/lang/text/StrBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Keeps the wrapper, and so its handle, alive until the Java call has returned.
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate getter for the String overload, created once and cached.
		/// </summary>
		static Delegate GetAppend_Ljava_lang_String_Handler ()
		{
			if (cb_append_Ljava_lang_String_ == null)
				cb_append_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Append_Ljava_lang_String_);
			return cb_append_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for append(String).
		/// </summary>
		static IntPtr n_Append_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Commons.Lang.Text.StrBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string's characters into a managed string; the Java
			// reference is left to the caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Append (p0));
			return __ret;
		}
#pragma warning restore 0169
		/// <summary>
		/// "Ljava/lang/String;" makes Java see a String parameter, so the managed string must be
		/// converted before the call.
		/// </summary>
		[global::Android.Runtime.Register ("append", "(Ljava/lang/String;)Lorg/apache/commons/lang/text/StrBuilder;", "GetAppend_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Apache.Commons.Lang.Text.StrBuilder Append (string p0)
		{
			if (id_append_Ljava_lang_String_ == IntPtr.Zero)
				id_append_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "append", "(Ljava/lang/String;)Lorg/apache/commons/lang/text/StrBuilder;");
			// NewString creates a new Java string local reference holding p0's text; it is owned
			// here and released in the finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				// The JValue wraps the new Java string handle, not the managed string.
				__args [0] = new JValue (native_p0);
				global::Org.Apache.Commons.Lang.Text.StrBuilder __ret;
				// Virtual call for the exact bound type, non-virtual on ThresholdClass for managed
				// subclasses.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (JNIEnv.CallObjectMethod  (Handle, id_append_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "append", "(Ljava/lang/String;)Lorg/apache/commons/lang/text/StrBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Released in finally so the temporary Java string is freed even when the call
				// throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate getter for the String, int, int overload.
		/// </summary>
		static Delegate GetAppend_Ljava_lang_String_IIHandler ()
		{
			if (cb_append_Ljava_lang_String_II == null)
				cb_append_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_Append_Ljava_lang_String_II);
			return cb_append_Ljava_lang_String_II;
		}

		/// <summary>
		/// Java-to-managed entry for append(String, int, int); the two ints pass through unchanged
		/// after the string is copied into managed memory.
		/// </summary>
		static IntPtr n_Append_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Org.Apache.Commons.Lang.Text.StrBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string copy is the only marshaling needed; p1 and p2 are already plain ints.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Append (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169
		/// <summary>
		/// Descriptor "(Ljava/lang/String;II)L...;" means a String followed by two ints.
		/// </summary>
		[global::Android.Runtime.Register ("append", "(Ljava/lang/String;II)Lorg/apache/commons/lang/text/StrBuilder;", "GetAppend_Ljava_lang_String_IIHandler")]
		public virtual unsafe global::Org.Apache.Commons.Lang.Text.StrBuilder Append (string p0, int p1, int p2)
		{
			if (id_append_Ljava_lang_String_II == IntPtr.Zero)
				id_append_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "append", "(Ljava/lang/String;II)Lorg/apache/commons/lang/text/StrBuilder;");
			// Temporary Java string owned by this method until the finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Three slots in descriptor order: string handle, then p1, then p2.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				global::Org.Apache.Commons.Lang.Text.StrBuilder __ret;
				// Dispatch mode depends on whether this object is a managed subclass, as in the
				// other overloads.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (JNIEnv.CallObjectMethod  (Handle, id_append_Ljava_lang_String_II, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "append", "(Ljava/lang/String;II)Lorg/apache/commons/lang/text/StrBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Frees the temporary string even if the Java call fails.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate getter for the StringBuffer overload.
		/// </summary>
		static Delegate GetAppend_Ljava_lang_StringBuffer_Handler ()
		{
			if (cb_append_Ljava_lang_StringBuffer_ == null)
				cb_append_Ljava_lang_StringBuffer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Append_Ljava_lang_StringBuffer_);
			return cb_append_Ljava_lang_StringBuffer_;
		}

		/// <summary>
		/// Java-to-managed entry for append(StringBuffer); the buffer is wrapped, not copied, so
		/// the override sees the live Java buffer.
		/// </summary>
		static IntPtr n_Append_Ljava_lang_StringBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Commons.Lang.Text.StrBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the existing Java StringBuffer without owning its reference.
			global::Java.Lang.StringBuffer p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.StringBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Append (p0));
			return __ret;
		}
#pragma warning restore 0169
		/// <summary>
		/// The parameter type is java.lang.StringBuffer, so a Java.Lang.StringBuffer wrapper is
		/// passed by handle.
		/// </summary>
		[global::Android.Runtime.Register ("append", "(Ljava/lang/StringBuffer;)Lorg/apache/commons/lang/text/StrBuilder;", "GetAppend_Ljava_lang_StringBuffer_Handler")]
		public virtual unsafe global::Org.Apache.Commons.Lang.Text.StrBuilder Append (global::Java.Lang.StringBuffer p0)
		{
			if (id_append_Ljava_lang_StringBuffer_ == IntPtr.Zero)
				id_append_Ljava_lang_StringBuffer_ = JNIEnv.GetMethodID (class_ref, "append", "(Ljava/lang/StringBuffer;)Lorg/apache/commons/lang/text/StrBuilder;");
			try {
				JValue* __args = stackalloc JValue [1];
				// Uses the buffer's own handle; no local reference is created, so none is deleted.
				__args [0] = new JValue (p0);
				global::Org.Apache.Commons.Lang.Text.StrBuilder __ret;
				// Non-virtual path for managed subclasses prevents re-entering an override.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (JNIEnv.CallObjectMethod  (Handle, id_append_Ljava_lang_StringBuffer_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "append", "(Ljava/lang/StringBuffer;)Lorg/apache/commons/lang/text/StrBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Keeps the buffer wrapper reachable until the call completes so its handle stays
				// valid.
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate getter for the StringBuffer, int, int overload.
		/// </summary>
		static Delegate GetAppend_Ljava_lang_StringBuffer_IIHandler ()
		{
			if (cb_append_Ljava_lang_StringBuffer_II == null)
				cb_append_Ljava_lang_StringBuffer_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_Append_Ljava_lang_StringBuffer_II);
			return cb_append_Ljava_lang_StringBuffer_II;
		}

		/// <summary>
		/// Java-to-managed entry for append(StringBuffer, int, int).
		/// </summary>
		static IntPtr n_Append_Ljava_lang_StringBuffer_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Org.Apache.Commons.Lang.Text.StrBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming buffer handle without taking ownership.
			global::Java.Lang.StringBuffer p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.StringBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Append (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169
		/// <summary>
		/// Descriptor lists StringBuffer then two ints, matching the JValue order below.
		/// </summary>
		[global::Android.Runtime.Register ("append", "(Ljava/lang/StringBuffer;II)Lorg/apache/commons/lang/text/StrBuilder;", "GetAppend_Ljava_lang_StringBuffer_IIHandler")]
		public virtual unsafe global::Org.Apache.Commons.Lang.Text.StrBuilder Append (global::Java.Lang.StringBuffer p0, int p1, int p2)
		{
			if (id_append_Ljava_lang_StringBuffer_II == IntPtr.Zero)
				id_append_Ljava_lang_StringBuffer_II = JNIEnv.GetMethodID (class_ref, "append", "(Ljava/lang/StringBuffer;II)Lorg/apache/commons/lang/text/StrBuilder;");
			try {
				// Slot 0 is the buffer handle, slots 1 and 2 the ints, in descriptor order.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				global::Org.Apache.Commons.Lang.Text.StrBuilder __ret;
				// Same virtual or non-virtual choice as elsewhere.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (JNIEnv.CallObjectMethod  (Handle, id_append_Ljava_lang_StringBuffer_II, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "append", "(Ljava/lang/StringBuffer;II)Lorg/apache/commons/lang/text/StrBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Only a KeepAlive is needed because the buffer's handle was borrowed, not
				// created.
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate getter for the long overload, cached after its first creation.
		/// </summary>
		static Delegate GetAppend_JHandler ()
		{
			if (cb_append_J == null)
				cb_append_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_Append_J);
			return cb_append_J;
		}

		/// <summary>
		/// Java-to-managed entry for append(long).
		/// </summary>
		static IntPtr n_Append_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Org.Apache.Commons.Lang.Text.StrBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Append (p0));
		}
#pragma warning restore 0169
		/// <summary>
		/// "J" is the JNI descriptor for long, not "L", which begins class names, so "(J)L...;"
		/// takes one long.
		/// </summary>
		[global::Android.Runtime.Register ("append", "(J)Lorg/apache/commons/lang/text/StrBuilder;", "GetAppend_JHandler")]
		public virtual unsafe global::Org.Apache.Commons.Lang.Text.StrBuilder Append (long p0)
		{
			// The ID field for long is separate from the int one; the two descriptors resolve to
			// different Java methods.
			if (id_append_J == IntPtr.Zero)
				id_append_J = JNIEnv.GetMethodID (class_ref, "append", "(J)Lorg/apache/commons/lang/text/StrBuilder;");
			try {
				// The long is stored by value in a single slot.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Virtual for the exact type, non-virtual on ThresholdClass when a managed
				// subclass is calling.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (JNIEnv.CallObjectMethod  (Handle, id_append_J, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "append", "(J)Lorg/apache/commons/lang/text/StrBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate getter for the overload that takes another StrBuilder.
		/// </summary>
		static Delegate GetAppend_Lorg_apache_commons_lang_text_StrBuilder_Handler ()
		{
			if (cb_append_Lorg_apache_commons_lang_text_StrBuilder_ == null)
				cb_append_Lorg_apache_commons_lang_text_StrBuilder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Append_Lorg_apache_commons_lang_text_StrBuilder_);
			return cb_append_Lorg_apache_commons_lang_text_StrBuilder_;
		}

		/// <summary>
		/// Java-to-managed entry for append(StrBuilder); both the target and the argument are
		/// resolved to managed StrBuilder wrappers.
		/// </summary>
		static IntPtr n_Append_Lorg_apache_commons_lang_text_StrBuilder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Commons.Lang.Text.StrBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped as StrBuilder without taking ownership of the caller's
			// reference.
			global::Org.Apache.Commons.Lang.Text.StrBuilder p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Append (p0));
			return __ret;
		}
#pragma warning restore 0169
		/// <summary>
		/// The parameter descriptor names this same Java class, so another StrBuilder wrapper's
		/// handle is passed.
		/// </summary>
		[global::Android.Runtime.Register ("append", "(Lorg/apache/commons/lang/text/StrBuilder;)Lorg/apache/commons/lang/text/StrBuilder;", "GetAppend_Lorg_apache_commons_lang_text_StrBuilder_Handler")]
		public virtual unsafe global::Org.Apache.Commons.Lang.Text.StrBuilder Append (global::Org.Apache.Commons.Lang.Text.StrBuilder p0)
		{
			// Resolved once, then reused from the static field.
			if (id_append_Lorg_apache_commons_lang_text_StrBuilder_ == IntPtr.Zero)
				id_append_Lorg_apache_commons_lang_text_StrBuilder_ = JNIEnv.GetMethodID (class_ref, "append", "(Lorg/apache/commons/lang/text/StrBuilder;)Lorg/apache/commons/lang/text/StrBuilder;");
			try {
				JValue* __args = stackalloc JValue [1];
				// Borrowed handle of p0; no new reference is created.
				__args [0] = new JValue (p0);
				global::Org.Apache.Commons.Lang.Text.StrBuilder __ret;
				// The dispatch choice applies to this object, not to p0's type.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (JNIEnv.CallObjectMethod  (Handle, id_append_Lorg_apache_commons_lang_text_StrBuilder_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "append", "(Lorg/apache/commons/lang/text/StrBuilder;)Lorg/apache/commons/lang/text/StrBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Keeps p0 alive for the duration of the native call.
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate getter for the StrBuilder, int, int overload.
		/// </summary>
		static Delegate GetAppend_Lorg_apache_commons_lang_text_StrBuilder_IIHandler ()
		{
			if (cb_append_Lorg_apache_commons_lang_text_StrBuilder_II == null)
				cb_append_Lorg_apache_commons_lang_text_StrBuilder_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_Append_Lorg_apache_commons_lang_text_StrBuilder_II);
			return cb_append_Lorg_apache_commons_lang_text_StrBuilder_II;
		}

		/// <summary>
		/// Java-to-managed entry for append(StrBuilder, int, int).
		/// </summary>
		static IntPtr n_Append_Lorg_apache_commons_lang_text_StrBuilder_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Org.Apache.Commons.Lang.Text.StrBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the argument builder without owning its handle.
			global::Org.Apache.Commons.Lang.Text.StrBuilder p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Append (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169
		/// <summary>
		/// Descriptor is a StrBuilder followed by two ints, returning StrBuilder.
		/// </summary>
		[global::Android.Runtime.Register ("append", "(Lorg/apache/commons/lang/text/StrBuilder;II)Lorg/apache/commons/lang/text/StrBuilder;", "GetAppend_Lorg_apache_commons_lang_text_StrBuilder_IIHandler")]
		public virtual unsafe global::Org.Apache.Commons.Lang.Text.StrBuilder Append (global::Org.Apache.Commons.Lang.Text.StrBuilder p0, int p1, int p2)
		{
			// Lazy method ID lookup, as in the other overloads.
			if (id_append_Lorg_apache_commons_lang_text_StrBuilder_II == IntPtr.Zero)
				id_append_Lorg_apache_commons_lang_text_StrBuilder_II = JNIEnv.GetMethodID (class_ref, "append", "(Lorg/apache/commons/lang/text/StrBuilder;II)Lorg/apache/commons/lang/text/StrBuilder;");
			try {
				// Three slots: builder handle, p1, p2, matching the descriptor order.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				global::Org.Apache.Commons.Lang.Text.StrBuilder __ret;
				// Virtual call for the exact bound type, non-virtual on ThresholdClass for a
				// managed subclass.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (JNIEnv.CallObjectMethod  (Handle, id_append_Lorg_apache_commons_lang_text_StrBuilder_II, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "append", "(Lorg/apache/commons/lang/text/StrBuilder;II)Lorg/apache/commons/lang/text/StrBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Borrowed handle, so only a KeepAlive is needed until the Java call returns.
				GC.KeepAlive (p0);
			}
		}
	}
}
