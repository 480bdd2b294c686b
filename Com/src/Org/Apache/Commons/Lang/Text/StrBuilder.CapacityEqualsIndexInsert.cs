/*
 * Exposes part of a Java StrBuilder to .NET through JNI: growing capacity, equality with and
 * without case, copying characters out, searching by char, string or StrMatcher, and inserting a
 * boolean, char or char array. Each public virtual wrapper packs its arguments into a stack JValue
 * buffer and calls the Java method on Handle, caching the method ID in a static field on first
 * use. Each Java method also has a static handler that lazily builds and caches a delegate to an
 * n_ callback, which Java invokes to reach managed overrides; the callback rewraps the JNI handles
 * and calls the virtual wrapper. Array and string arguments are converted to Java objects before a
 * call, and arrays are copied back afterward so writes made on the other side are seen.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Commons.Lang.Text
{
	public partial class StrBuilder : global::Java.Lang.Object, global::Java.Lang.ICloneable {
		#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on EnsureCapacity names this handler, so the runtime can find it
		/// when binding the Java method to managed code; the delegate is built on the first request
		/// and kept in a static field, which also keeps it reachable while native code holds a
		/// pointer to it.
		/// </summary>
		static Delegate GetEnsureCapacity_IHandler ()
		{
			if (cb_ensureCapacity_I == null)
				cb_ensureCapacity_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_EnsureCapacity_I);
			return cb_ensureCapacity_I;
		}

		/// <summary>
		/// Java calls into this when the method runs on an object with a managed peer; the this
		/// handle is resolved to its existing wrapper with DoNotTransfer because the reference
		/// belongs to the JNI caller and must not be released here.
		/// </summary>
		static IntPtr n_EnsureCapacity_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Apache.Commons.Lang.Text.StrBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The returned builder is turned into a local JNI reference, which is the form Java
			// expects as an object return value.
			return JNIEnv.ToLocalJniHandle (__this.EnsureCapacity (p0));
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang.text']/class[@name='StrBuilder']/method[@name='ensureCapacity' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("ensureCapacity", "(I)Lorg/apache/commons/lang/text/StrBuilder;", "GetEnsureCapacity_IHandler")]
		public virtual unsafe global::Org.Apache.Commons.Lang.Text.StrBuilder EnsureCapacity (int p0)
		{
			// A zero ID means the lookup has not yet happened; after that the cached ID is reused
			// on every call. The signature (I)Lorg/apache/commons/lang/text/StrBuilder; reads as
			// one int argument returning a StrBuilder, which is why one JValue slot is filled.
			if (id_ensureCapacity_I == IntPtr.Zero)
				id_ensureCapacity_I = JNIEnv.GetMethodID (class_ref, "ensureCapacity", "(I)Lorg/apache/commons/lang/text/StrBuilder;");
			try {
				// The buffer is stack memory released on return, so a primitive argument like p0
				// needs no cleanup.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// An object whose type is exactly the bound type gets an ordinary virtual call.
				// For a managed subclass, the method is called nonvirtually on ThresholdClass,
				// because a virtual call could dispatch back through n_EnsureCapacity_I into the
				// managed override and loop when that override calls base. TransferLocalRef hands
				// the returned local reference to the wrapper, so it is released with it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (JNIEnv.CallObjectMethod  (Handle, id_ensureCapacity_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ensureCapacity", "(I)Lorg/apache/commons/lang/text/StrBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang.text']/class[@name='StrBuilder']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='org.apache.commons.lang.text.StrBuilder']]"
		[Register ("equals", "(Lorg/apache/commons/lang/text/StrBuilder;)Z", "GetEquals_Lorg_apache_commons_lang_text_StrBuilder_Handler")]
		public virtual unsafe bool Equals (global::Org.Apache.Commons.Lang.Text.StrBuilder p0)
		{
			// Uses the same lazy method-ID cache as EnsureCapacity; the signature takes one
			// StrBuilder and returns a JNI boolean (Z).
			if (id_equals_Lorg_apache_commons_lang_text_StrBuilder_ == IntPtr.Zero)
				id_equals_Lorg_apache_commons_lang_text_StrBuilder_ = JNIEnv.GetMethodID (class_ref, "equals", "(Lorg/apache/commons/lang/text/StrBuilder;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				// Only p0's JNI handle goes into the buffer, so the managed wrapper must stay
				// alive until the call returns; the finally block ensures that.
				__args [0] = new JValue (p0);

				bool __rm;
				// Same dispatch choice as EnsureCapacity: virtual for the exact bound type,
				// nonvirtual on ThresholdClass for a managed subclass so the Java implementation
				// runs instead of the override.
				if (GetType () == ThresholdType)
					__rm = JNIEnv.CallBooleanMethod  (Handle, id_equals_Lorg_apache_commons_lang_text_StrBuilder_, __args);
				else
					__rm = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "equals", "(Lorg/apache/commons/lang/text/StrBuilder;)Z"), __args);
				return __rm;
			} finally {
				// Keeps the argument's wrapper reachable until here, so a collection during the
				// JNI call cannot finalize it and release the Java object its handle refers to.
				GC.KeepAlive (p0);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler named by Equals' Register attribute; it caches one delegate for
		/// n_Equals_Lorg_apache_commons_lang_text_StrBuilder_.
		/// </summary>
		static Delegate GetEquals_Lorg_apache_commons_lang_text_StrBuilder_Handler ()
		{
			if (cb_equals_Lorg_apache_commons_lang_text_StrBuilder_ == null)
				cb_equals_Lorg_apache_commons_lang_text_StrBuilder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Equals_Lorg_apache_commons_lang_text_StrBuilder_);
			return cb_equals_Lorg_apache_commons_lang_text_StrBuilder_;
		}

		static bool n_Equals_Lorg_apache_commons_lang_text_StrBuilder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The callback borrows both this and the argument from its Java caller, so both are
			// wrapped with DoNotTransfer and neither reference is deleted here.
			global::Org.Apache.Commons.Lang.Text.StrBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Lang.Text.StrBuilder p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Equals (p0);
			return __ret;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang.text']/class[@name='StrBuilder']/method[@name='equalsIgnoreCase' and count(parameter)=1 and parameter[1][@type='org.apache.commons.lang.text.StrBuilder']]"
		[Register ("equalsIgnoreCase", "(Lorg/apache/commons/lang/text/StrBuilder;)Z", "GetEqualsIgnoreCase_Lorg_apache_commons_lang_text_StrBuilder_Handler")]
		public virtual unsafe bool EqualsIgnoreCase (global::Org.Apache.Commons.Lang.Text.StrBuilder p0)
		{
			// Mirrors Equals, but keeps its own cached ID because the Java method name differs
			// even though the signature is the same.
			if (id_equalsIgnoreCase_Lorg_apache_commons_lang_text_StrBuilder_ == IntPtr.Zero)
				id_equalsIgnoreCase_Lorg_apache_commons_lang_text_StrBuilder_ = JNIEnv.GetMethodID (class_ref, "equalsIgnoreCase", "(Lorg/apache/commons/lang/text/StrBuilder;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				// As in Equals, the JValue holds p0's handle, so the wrapper has to stay alive
				// until the finally block.
				__args [0] = new JValue (p0);

				bool __rm;
				// Virtual call for the exact bound type, nonvirtual call on ThresholdClass for a
				// subclass, so an override that calls base does not recurse.
				if (GetType () == ThresholdType)
					__rm = JNIEnv.CallBooleanMethod  (Handle, id_equalsIgnoreCase_Lorg_apache_commons_lang_text_StrBuilder_, __args);
				else
					__rm = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "equalsIgnoreCase", "(Lorg/apache/commons/lang/text/StrBuilder;)Z"), __args);
				return __rm;
			} finally {
				// Holds the argument wrapper alive across the JNI call so its Java reference stays
				// valid.
				GC.KeepAlive (p0);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate Java uses to reach managed EqualsIgnoreCase
		/// overrides.
		/// </summary>
		static Delegate GetEqualsIgnoreCase_Lorg_apache_commons_lang_text_StrBuilder_Handler ()
		{
			if (cb_equalsIgnoreCase_Lorg_apache_commons_lang_text_StrBuilder_ == null)
				cb_equalsIgnoreCase_Lorg_apache_commons_lang_text_StrBuilder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_EqualsIgnoreCase_Lorg_apache_commons_lang_text_StrBuilder_);
			return cb_equalsIgnoreCase_Lorg_apache_commons_lang_text_StrBuilder_;
		}

		static bool n_EqualsIgnoreCase_Lorg_apache_commons_lang_text_StrBuilder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both JNI references are borrowed from the caller, so DoNotTransfer keeps the
			// wrappers from releasing them.
			global::Org.Apache.Commons.Lang.Text.StrBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Lang.Text.StrBuilder p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.EqualsIgnoreCase (p0);
			return __ret;
		}
		#pragma warning restore 0169

		#pragma warning disable 0169
		/// <summary>
		/// Handler for the one-argument GetChars; it caches one delegate to n_GetChars_arrayC.
		/// </summary>
		static Delegate GetGetChars_arrayCHandler ()
		{
			if (cb_getChars_arrayC == null)
				cb_getChars_arrayC = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetChars_arrayC);
			return cb_getChars_arrayC;
		}

		/// <summary>
		/// The Java array is copied into a managed array, the managed method may write into it, and
		/// the copy is written back so the Java caller sees those characters; the returned char[]
		/// is copied into a new Java array.
		/// </summary>
		static IntPtr n_GetChars_arrayC (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Commons.Lang.Text.StrBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			char[] p0 = (char[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (char));
			IntPtr __ret = JNIEnv.NewArray (__this.GetChars (p0));
			// When Java passed null there is no managed copy, so nothing is written back.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang.text']/class[@name='StrBuilder']/method[@name='getChars' and count(parameter)=1 and parameter[1][@type='char[]']]"
		[Register ("getChars", "([C)[C", "GetGetChars_arrayCHandler")]
		public virtual unsafe char[] GetChars (char[] p0)
		{
			// The signature ([C)[C takes one char array and returns one char array.
			if (id_getChars_arrayC == IntPtr.Zero)
				id_getChars_arrayC = JNIEnv.GetMethodID (class_ref, "getChars", "([C)[C");
			// The managed array is copied into a new Java array before the call, so Java writes
			// into that copy, not directly into p0.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				char[] __rm;
				// The returned Java array is copied into a managed char[] and its local reference
				// is handed over with TransferLocalRef, so no separate delete is needed for the
				// result.
				if (GetType () == ThresholdType)
					__rm = (char[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getChars_arrayC, __args), JniHandleOwnership.TransferLocalRef, typeof (char));
				else
					__rm = (char[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getChars", "([C)[C"), __args), JniHandleOwnership.TransferLocalRef, typeof (char));
				return __rm;
			} finally {
				// The copy-back is what makes characters written by Java appear in p0; it sits in
				// finally so the local array reference is deleted even if the call throws. A null
				// p0 skips both steps.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler for the four-argument GetChars; it wraps n_GetChars_IIarrayCI in an Action
		/// delegate because the Java method returns void.
		/// </summary>
		static Delegate GetGetChars_IIarrayCIHandler ()
		{
			if (cb_getChars_IIarrayCI == null)
				cb_getChars_IIarrayCI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr, int>) n_GetChars_IIarrayCI);
			return cb_getChars_IIarrayCI;
		}

		/// <summary>
		/// The managed GetChars is expected to fill the array, so after it returns the managed copy
		/// is written back into the caller's Java array.
		/// </summary>
		static void n_GetChars_IIarrayCI (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2, int p3)
		{
			global::Org.Apache.Commons.Lang.Text.StrBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The array is a managed copy of the Java one; writes made by the managed method reach
			// Java only through the CopyArray below.
			char[] p2 = (char[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (char));
			__this.GetChars (p0, p1, p2, p3);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang.text']/class[@name='StrBuilder']/method[@name='getChars' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='char[]'] and parameter[4][@type='int']]"
		[Register ("getChars", "(II[CI)V", "GetGetChars_IIarrayCIHandler")]
		public virtual unsafe void GetChars (int p0, int p1, char[] p2, int p3)
		{
			// The signature (II[CI)V decodes as int, int, char[], int with a void return, matching
			// the four slots filled below in order: p0, p1, the Java copy of p2, then p3.
			if (id_getChars_IIarrayCI == IntPtr.Zero)
				id_getChars_IIarrayCI = JNIEnv.GetMethodID (class_ref, "getChars", "(II[CI)V");
			// p2 is copied into a new Java array that Java writes into; p2 itself changes only
			// after the copy-back in finally.
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);

				// No value comes back from this call, so the only output is whatever Java wrote
				// into the array copy.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_getChars_IIarrayCI, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getChars", "(II[CI)V"), __args);
			} finally {
				// Copies Java's writes into p2, then frees the local array reference, even when
				// the call throws; a null p2 skips both steps.
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
				GC.KeepAlive (p2);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler for IndexOf(char); it caches a delegate to n_IndexOf_C.
		/// </summary>
		static Delegate GetIndexOf_CHandler ()
		{
			if (cb_indexOf_C == null)
				cb_indexOf_C = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, char, int>) n_IndexOf_C);
			return cb_indexOf_C;
		}

		/// <summary>
		/// Primitive arguments and results cross JNI by value, so only this needs rewrapping.
		/// </summary>
		static int n_IndexOf_C (IntPtr jnienv, IntPtr native__this, char p0)
		{
			global::Org.Apache.Commons.Lang.Text.StrBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.IndexOf (p0);
			return __ret;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang.text']/class[@name='StrBuilder']/method[@name='indexOf' and count(parameter)=1 and parameter[1][@type='char']]"
		[Register ("indexOf", "(C)I", "GetIndexOf_CHandler")]
		public virtual unsafe int IndexOf (char p0)
		{
			if (id_indexOf_C == IntPtr.Zero)
				id_indexOf_C = JNIEnv.GetMethodID (class_ref, "indexOf", "(C)I");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// A direct virtual call for the exact bound type, otherwise a nonvirtual call on
				// ThresholdClass so a managed override calling base reaches the Java
				// implementation.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_indexOf_C, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "indexOf", "(C)I"), __args);
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler for IndexOf(char, int); it caches a delegate to n_IndexOf_CI.
		/// </summary>
		static Delegate GetIndexOf_CIHandler ()
		{
			if (cb_indexOf_CI == null)
				cb_indexOf_CI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, char, int, int>) n_IndexOf_CI);
			return cb_indexOf_CI;
		}

		/// <summary>
		/// Both arguments arrive by value, so they are passed straight to the managed overload.
		/// </summary>
		static int n_IndexOf_CI (IntPtr jnienv, IntPtr native__this, char p0, int p1)
		{
			global::Org.Apache.Commons.Lang.Text.StrBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.IndexOf (p0, p1);
			return __ret;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang.text']/class[@name='StrBuilder']/method[@name='indexOf' and count(parameter)=2 and parameter[1][@type='char'] and parameter[2][@type='int']]"
		[Register ("indexOf", "(CI)I", "GetIndexOf_CIHandler")]
		public virtual unsafe int IndexOf (char p0, int p1)
		{
			if (id_indexOf_CI == IntPtr.Zero)
				id_indexOf_CI = JNIEnv.GetMethodID (class_ref, "indexOf", "(CI)I");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);

				// Same dispatch rule as the other wrappers: virtual for the exact type, nonvirtual
				// on ThresholdClass for a managed subclass.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_indexOf_CI, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "indexOf", "(CI)I"), __args);
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler for IndexOf(string); it caches a delegate to n_IndexOf_Ljava_lang_String_.
		/// </summary>
		static Delegate GetIndexOf_Ljava_lang_String_Handler ()
		{
			if (cb_indexOf_Ljava_lang_String_ == null)
				cb_indexOf_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_IndexOf_Ljava_lang_String_);
			return cb_indexOf_Ljava_lang_String_;
		}

		static int n_IndexOf_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Commons.Lang.Text.StrBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string; the JNI reference is only borrowed,
			// so it is not deleted here.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.IndexOf (p0);
			return __ret;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang.text']/class[@name='StrBuilder']/method[@name='indexOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("indexOf", "(Ljava/lang/String;)I", "GetIndexOf_Ljava_lang_String_Handler")]
		public virtual unsafe int IndexOf (string p0)
		{
			if (id_indexOf_Ljava_lang_String_ == IntPtr.Zero)
				id_indexOf_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "indexOf", "(Ljava/lang/String;)I");
			// Creates a Java string local reference from p0; it must be deleted after the call,
			// which the finally block does.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				int __rm;
				// Dispatches virtually or nonvirtually on ThresholdClass depending on whether this
				// object is exactly the bound type.
				if (GetType () == ThresholdType)
					__rm = JNIEnv.CallIntMethod  (Handle, id_indexOf_Ljava_lang_String_, __args);
				else
					__rm = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "indexOf", "(Ljava/lang/String;)I"), __args);
				return __rm;
			} finally {
				// Runs even if the call throws, so each call frees the string reference it
				// created.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler for IndexOf(string, int); it caches a delegate to n_IndexOf_Ljava_lang_String_I.
		/// </summary>
		static Delegate GetIndexOf_Ljava_lang_String_IHandler ()
		{
			if (cb_indexOf_Ljava_lang_String_I == null)
				cb_indexOf_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int>) n_IndexOf_Ljava_lang_String_I);
			return cb_indexOf_Ljava_lang_String_I;
		}

		static int n_IndexOf_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Org.Apache.Commons.Lang.Text.StrBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string is copied out of a borrowed reference; the int argument arrives by value.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.IndexOf (p0, p1);
			return __ret;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang.text']/class[@name='StrBuilder']/method[@name='indexOf' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("indexOf", "(Ljava/lang/String;I)I", "GetIndexOf_Ljava_lang_String_IHandler")]
		public virtual unsafe int IndexOf (string p0, int p1)
		{
			if (id_indexOf_Ljava_lang_String_I == IntPtr.Zero)
				id_indexOf_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "indexOf", "(Ljava/lang/String;I)I");
			// Local string reference owned by this call and deleted in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);

				int __rm;
				if (GetType () == ThresholdType)
					__rm = JNIEnv.CallIntMethod  (Handle, id_indexOf_Ljava_lang_String_I, __args);
				else
					__rm = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "indexOf", "(Ljava/lang/String;I)I"), __args);
				return __rm;
			} finally {
				// Frees the string reference whether the call returns or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler for IndexOf(StrMatcher); it caches a delegate to
		/// n_IndexOf_Lorg_apache_commons_lang_text_StrMatcher_.
		/// </summary>
		static Delegate GetIndexOf_Lorg_apache_commons_lang_text_StrMatcher_Handler ()
		{
			if (cb_indexOf_Lorg_apache_commons_lang_text_StrMatcher_ == null)
				cb_indexOf_Lorg_apache_commons_lang_text_StrMatcher_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_IndexOf_Lorg_apache_commons_lang_text_StrMatcher_);
			return cb_indexOf_Lorg_apache_commons_lang_text_StrMatcher_;
		}

		static int n_IndexOf_Lorg_apache_commons_lang_text_StrMatcher_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Commons.Lang.Text.StrBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The matcher handle is wrapped with DoNotTransfer because the Java caller still owns
			// that reference.
			global::Org.Apache.Commons.Lang.Text.StrMatcher p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrMatcher> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.IndexOf (p0);
			return __ret;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang.text']/class[@name='StrBuilder']/method[@name='indexOf' and count(parameter)=1 and parameter[1][@type='org.apache.commons.lang.text.StrMatcher']]"
		[Register ("indexOf", "(Lorg/apache/commons/lang/text/StrMatcher;)I", "GetIndexOf_Lorg_apache_commons_lang_text_StrMatcher_Handler")]
		public virtual unsafe int IndexOf (global::Org.Apache.Commons.Lang.Text.StrMatcher p0)
		{
			// The signature takes one StrMatcher and returns an int; the matcher goes across as
			// its existing handle, so no new reference is created.
			if (id_indexOf_Lorg_apache_commons_lang_text_StrMatcher_ == IntPtr.Zero)
				id_indexOf_Lorg_apache_commons_lang_text_StrMatcher_ = JNIEnv.GetMethodID (class_ref, "indexOf", "(Lorg/apache/commons/lang/text/StrMatcher;)I");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				int __rm;
				if (GetType () == ThresholdType)
					__rm = JNIEnv.CallIntMethod  (Handle, id_indexOf_Lorg_apache_commons_lang_text_StrMatcher_, __args);
				else
					__rm = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "indexOf", "(Lorg/apache/commons/lang/text/StrMatcher;)I"), __args);
				return __rm;
			} finally {
				// Keeps the matcher wrapper alive until the JNI call has finished using its
				// handle.
				GC.KeepAlive (p0);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler for IndexOf(StrMatcher, int); it caches a delegate to
		/// n_IndexOf_Lorg_apache_commons_lang_text_StrMatcher_I.
		/// </summary>
		static Delegate GetIndexOf_Lorg_apache_commons_lang_text_StrMatcher_IHandler ()
		{
			if (cb_indexOf_Lorg_apache_commons_lang_text_StrMatcher_I == null)
				cb_indexOf_Lorg_apache_commons_lang_text_StrMatcher_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int>) n_IndexOf_Lorg_apache_commons_lang_text_StrMatcher_I);
			return cb_indexOf_Lorg_apache_commons_lang_text_StrMatcher_I;
		}

		static int n_IndexOf_Lorg_apache_commons_lang_text_StrMatcher_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Org.Apache.Commons.Lang.Text.StrBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The matcher reference is borrowed from the Java caller and is not released here.
			global::Org.Apache.Commons.Lang.Text.StrMatcher p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrMatcher> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.IndexOf (p0, p1);
			return __ret;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang.text']/class[@name='StrBuilder']/method[@name='indexOf' and count(parameter)=2 and parameter[1][@type='org.apache.commons.lang.text.StrMatcher'] and parameter[2][@type='int']]"
		[Register ("indexOf", "(Lorg/apache/commons/lang/text/StrMatcher;I)I", "GetIndexOf_Lorg_apache_commons_lang_text_StrMatcher_IHandler")]
		public virtual unsafe int IndexOf (global::Org.Apache.Commons.Lang.Text.StrMatcher p0, int p1)
		{
			// The signature is a StrMatcher then an int, returning an int; two JValue slots are
			// filled in that order.
			if (id_indexOf_Lorg_apache_commons_lang_text_StrMatcher_I == IntPtr.Zero)
				id_indexOf_Lorg_apache_commons_lang_text_StrMatcher_I = JNIEnv.GetMethodID (class_ref, "indexOf", "(Lorg/apache/commons/lang/text/StrMatcher;I)I");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);

				int __rm;
				if (GetType () == ThresholdType)
					__rm = JNIEnv.CallIntMethod  (Handle, id_indexOf_Lorg_apache_commons_lang_text_StrMatcher_I, __args);
				else
					__rm = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "indexOf", "(Lorg/apache/commons/lang/text/StrMatcher;I)I"), __args);
				return __rm;
			} finally {
				// Holds the matcher wrapper reachable for the length of the call.
				GC.KeepAlive (p0);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler for Insert(int, bool); it caches a delegate to n_Insert_IZ.
		/// </summary>
		static Delegate GetInsert_IZHandler ()
		{
			if (cb_insert_IZ == null)
				cb_insert_IZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool, IntPtr>) n_Insert_IZ);
			return cb_insert_IZ;
		}

		static IntPtr n_Insert_IZ (IntPtr jnienv, IntPtr native__this, int p0, bool p1)
		{
			global::Org.Apache.Commons.Lang.Text.StrBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The returned builder becomes a local JNI reference for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.Insert (p0, p1));
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang.text']/class[@name='StrBuilder']/method[@name='insert' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[Register ("insert", "(IZ)Lorg/apache/commons/lang/text/StrBuilder;", "GetInsert_IZHandler")]
		public virtual unsafe global::Org.Apache.Commons.Lang.Text.StrBuilder Insert (int p0, bool p1)
		{
			// The signature (IZ) is an int index and a JNI boolean, returning a StrBuilder; both
			// arguments go by value.
			if (id_insert_IZ == IntPtr.Zero)
				id_insert_IZ = JNIEnv.GetMethodID (class_ref, "insert", "(IZ)Lorg/apache/commons/lang/text/StrBuilder;");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);

				// The result's local reference is handed to its wrapper with TransferLocalRef;
				// dispatch follows the same virtual-or-nonvirtual rule as the other wrappers.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (JNIEnv.CallObjectMethod  (Handle, id_insert_IZ, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "insert", "(IZ)Lorg/apache/commons/lang/text/StrBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler for Insert(int, char); it caches a delegate to n_Insert_IC.
		/// </summary>
		static Delegate GetInsert_ICHandler ()
		{
			if (cb_insert_IC == null)
				cb_insert_IC = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, char, IntPtr>) n_Insert_IC);
			return cb_insert_IC;
		}

		static IntPtr n_Insert_IC (IntPtr jnienv, IntPtr native__this, int p0, char p1)
		{
			global::Org.Apache.Commons.Lang.Text.StrBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both primitives pass straight through, and the result goes back as a local JNI
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.Insert (p0, p1));
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang.text']/class[@name='StrBuilder']/method[@name='insert' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='char']]"
		[Register ("insert", "(IC)Lorg/apache/commons/lang/text/StrBuilder;", "GetInsert_ICHandler")]
		public virtual unsafe global::Org.Apache.Commons.Lang.Text.StrBuilder Insert (int p0, char p1)
		{
			// The signature (IC) is an int index and a JNI char, returning a StrBuilder.
			if (id_insert_IC == IntPtr.Zero)
				id_insert_IC = JNIEnv.GetMethodID (class_ref, "insert", "(IC)Lorg/apache/commons/lang/text/StrBuilder;");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);

				// Virtual call for the exact bound type; nonvirtual on ThresholdClass otherwise.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (JNIEnv.CallObjectMethod  (Handle, id_insert_IC, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "insert", "(IC)Lorg/apache/commons/lang/text/StrBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler for Insert(int, char[]); it caches a delegate to n_Insert_IarrayC.
		/// </summary>
		static Delegate GetInsert_IarrayCHandler ()
		{
			if (cb_insert_IarrayC == null)
				cb_insert_IarrayC = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_Insert_IarrayC);
			return cb_insert_IarrayC;
		}

		static IntPtr n_Insert_IarrayC (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.Apache.Commons.Lang.Text.StrBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed method receives a copy of the Java array; copying it back afterward
			// keeps any change made by a managed override visible to Java.
			char[] p1 = (char[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (char));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Insert (p0, p1));
			// With a null array from Java there is no copy to write back.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang.text']/class[@name='StrBuilder']/method[@name='insert' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='char[]']]"
		[Register ("insert", "(I[C)Lorg/apache/commons/lang/text/StrBuilder;", "GetInsert_IarrayCHandler")]
		public virtual unsafe global::Org.Apache.Commons.Lang.Text.StrBuilder Insert (int p0, char[] p1)
		{
			// The signature (I[C) is an int index and a char array, returning a StrBuilder.
			if (id_insert_IarrayC == IntPtr.Zero)
				id_insert_IarrayC = JNIEnv.GetMethodID (class_ref, "insert", "(I[C)Lorg/apache/commons/lang/text/StrBuilder;");
			// The managed array is copied into a new Java array before the call; Java works on
			// that copy.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);

				global::Org.Apache.Commons.Lang.Text.StrBuilder __rm;
				// The result's local reference is transferred to its wrapper, so only the argument
				// array needs explicit cleanup.
				if (GetType () == ThresholdType)
					__rm = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (JNIEnv.CallObjectMethod  (Handle, id_insert_IarrayC, __args), JniHandleOwnership.TransferLocalRef);
				else
					__rm = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "insert", "(I[C)Lorg/apache/commons/lang/text/StrBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// Copies the Java array back into p1 and deletes its local reference, even if the
				// call throws; a null p1 skips both.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				// Keeps p1 reachable until the array work above has finished.
				GC.KeepAlive (p1);
			}
		}

	}
}
