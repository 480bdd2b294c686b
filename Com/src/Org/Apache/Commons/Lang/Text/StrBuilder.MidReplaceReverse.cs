/*
 * Binds the Java StrBuilder methods midString, minimizeCapacity, replace, replaceAll, replaceFirst
 * and reverse to .NET through JNI, for calls in both directions. Each public method caches a Java
 * method ID, packs its arguments into a stack-allocated JValue array, calls the Java object behind
 * Handle and wraps the returned reference as a managed string or StrBuilder. Each Get...Handler
 * builds a delegate over the matching n_ method once and caches it, and the Register attribute
 * names that handler so Java can call back into managed overrides. The n_ methods turn JNI handles
 * into managed objects, call the virtual method and hand Java a new local reference. Strings sent
 * to Java become local references that are deleted in finally blocks once the call ends.
 */
using System;
using Android.Runtime;
using Org.Apache.Commons.Lang.Text;

namespace Org.Apache.Commons.Lang.Text
{
	public partial class StrBuilder
	{
		#region Public methods

		/// <summary>
		/// Supplies the delegate that Java's midString is bound to when a managed subclass
		/// overrides MidString; the Register attribute on MidString names this method.
		/// JNINativeWrapper.CreateDelegate wraps n_MidString_II, so exceptions raised in managed
		/// code are handled at the JNI boundary instead of escaping into Java.
		/// </summary>
		private static System.Delegate GetMidString_IIHandler()
		{
			// A null field means no request has been made yet; every later request returns the
			// same delegate instance.
			if (cb_midString_II == null)
			{
				cb_midString_II = JNINativeWrapper.CreateDelegate((System.Func<System.IntPtr, System.IntPtr, int, int, System.IntPtr>)n_MidString_II);
			}

			return cb_midString_II;
		}

		/// <summary>
		/// Called from Java when midString runs on an object whose managed peer overrides
		/// MidString. The two ints arrive as plain JNI ints and are passed on unchanged.
		/// </summary>
		private static System.IntPtr n_MidString_II (System.IntPtr jnienv, System.IntPtr native__this, int p0, int p1)
		{
			// DoNotTransfer: the this reference belongs to the JNI caller, so the managed wrapper
			// must not release it.
			StrBuilder buffer = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is copied into a new Java string, and that handle is what Java
			// receives as the return value.
			return JNIEnv.NewString (buffer.MidString (p0, p1));
		}
		/// <summary>
		/// The name and the JNI signature (II)Ljava/lang/String; (two ints in, a String out) must
		/// match the Java method exactly, or GetMethodID fails. The third argument names the
		/// handler that is used when this method is overridden.
		/// </summary>
		[Register ("midString", "(II)Ljava/lang/String;", "GetMidString_IIHandler")]
		public virtual unsafe string MidString (int p0, int p1)
		{
			// The method ID is resolved against class_ref only once and kept in a static field,
			// where IntPtr.Zero means it has not been resolved yet.
			if (id_midString_II == IntPtr.Zero)
				id_midString_II = JNIEnv.GetMethodID (class_ref, "midString", "(II)Ljava/lang/String;");
			// JNIEnv.GetString with TransferLocalRef takes ownership of the local reference Java
			// returns and releases it after copying the text into a managed string.
			try {
				// One stack slot for each int in the signature, so nothing needs to be freed. For
				// example, MidString(2, 3) puts 2 in slot 0 and 3 in slot 1.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// If the runtime type is exactly ThresholdType, a virtual JNI call lets Java
				// dispatch normally. For a managed subclass, the else branch calls the Java
				// implementation nonvirtually on ThresholdClass. A virtual call there would come
				// back through n_MidString_II into the subclass override and recurse without end.
				// That branch looks up its method ID on every call instead of caching it.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_midString_II, __args), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "midString", "(II)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		#endregion
		#region Public methods

		/// <summary>
		/// Caches the callback delegate for minimizeCapacity. It takes only the JNI environment and
		/// the this handle and returns an object handle.
		/// </summary>
		private static System.Delegate GetMinimizeCapacityHandler()
		{
			if (cb_minimizeCapacity == null)
			{
				cb_minimizeCapacity = JNINativeWrapper.CreateDelegate((System.Func<System.IntPtr, System.IntPtr, System.IntPtr>)n_MinimizeCapacity);
			}

			return cb_minimizeCapacity;
		}

		/// <summary>
		/// Runs the managed MinimizeCapacity, which may be a subclass override, and returns the
		/// resulting StrBuilder to Java as a new local JNI reference.
		/// </summary>
		private static System.IntPtr n_MinimizeCapacity (System.IntPtr jnienv, System.IntPtr native__this)
		{
			StrBuilder buffer = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (buffer.MinimizeCapacity ());
		}
		/// <summary>
		/// The signature ()Lorg/apache/commons/lang/text/StrBuilder; takes no arguments, so the
		/// calls below pass no JValue array.
		/// </summary>
		[Register ("minimizeCapacity", "()Lorg/apache/commons/lang/text/StrBuilder;", "GetMinimizeCapacityHandler")]
		public virtual unsafe global::Org.Apache.Commons.Lang.Text.StrBuilder MinimizeCapacity ()
		{
			// The method ID is resolved once and cached, in the same way as the one for midString.
			if (id_minimizeCapacity == IntPtr.Zero)
				id_minimizeCapacity = JNIEnv.GetMethodID (class_ref, "minimizeCapacity", "()Lorg/apache/commons/lang/text/StrBuilder;");
			try {

				// The returned Java builder is wrapped as a managed StrBuilder, with
				// TransferLocalRef handing the local reference to the wrapper. The threshold check
				// chooses virtual or nonvirtual dispatch for the same reason as in MidString.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (JNIEnv.CallObjectMethod  (Handle, id_minimizeCapacity), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "minimizeCapacity", "()Lorg/apache/commons/lang/text/StrBuilder;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		#endregion
		#region Public methods

		/// <summary>
		/// Caches the callback delegate for replace(int, int, String). Its Func type has two IntPtr
		/// heads, two ints, one IntPtr for the string and an IntPtr result, matching
		/// n_Replace_IILjava_lang_String_.
		/// </summary>
		private static System.Delegate GetReplace_IILjava_lang_String_Handler()
		{
			if (cb_replace_IILjava_lang_String_ == null)
			{
				cb_replace_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate((System.Func<System.IntPtr, System.IntPtr, int, int, System.IntPtr, System.IntPtr>)n_Replace_IILjava_lang_String_);
			}

			return cb_replace_IILjava_lang_String_;
		}

		/// <summary>
		/// Java's String argument arrives as a raw JNI handle in native_p2 and must be converted
		/// before the managed Replace can use it.
		/// </summary>
		private static System.IntPtr n_Replace_IILjava_lang_String_ (System.IntPtr jnienv, System.IntPtr native__this, int p0, int p1, System.IntPtr native_p2)
		{
			StrBuilder builder = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer copies the text without taking ownership of the handle, which remains
			// the Java caller's reference.
			string searchStr = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back to Java as a fresh local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (builder.Replace (p0, p1, searchStr));
			return __ret;
		}
		/// <summary>
		/// The signature (IILjava/lang/String;) lists int, int, String, so three JValue slots are
		/// filled below in that order.
		/// </summary>
		[Register ("replace", "(IILjava/lang/String;)Lorg/apache/commons/lang/text/StrBuilder;", "GetReplace_IILjava_lang_String_Handler")]
		public virtual unsafe global::Org.Apache.Commons.Lang.Text.StrBuilder Replace (int p0, int p1, string p2)
		{
			// The method ID is cached on first use, keyed by both the name and the full signature,
			// which tells this overload apart from replace(StrMatcher, String, int, int, int).
			if (id_replace_IILjava_lang_String_ == IntPtr.Zero)
				id_replace_IILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "replace", "(IILjava/lang/String;)Lorg/apache/commons/lang/text/StrBuilder;");
			// The managed string is copied into a new Java string before the try block. The
			// finally block deletes that local reference whether the call returns or throws. JNI
			// local reference capacity is limited, so references left behind would build up over
			// repeated calls on one thread.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Slot 2 holds the Java string handle native_p2, not the managed string p2.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				global::Org.Apache.Commons.Lang.Text.StrBuilder __ret;
				// The managed subclass check works as in MidString, so an override of Replace is
				// not called again from inside its own base call.
				if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (JNIEnv.CallObjectMethod  (Handle, id_replace_IILjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "replace", "(IILjava/lang/String;)Lorg/apache/commons/lang/text/StrBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Deleting the reference here only drops the JNI local reference. The Java string
				// stays valid wherever Java still holds it.
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}
		#endregion
		#region Public methods

		/// <summary>
		/// Caches the callback delegate for the five-argument replace. After the JNI environment
		/// and this, its parameters are a matcher handle, a string handle and three ints.
		/// </summary>
		private static System.Delegate GetReplace_Lorg_apache_commons_lang_text_StrMatcher_Ljava_lang_String_IIIHandler()
		{
			if (cb_replace_Lorg_apache_commons_lang_text_StrMatcher_Ljava_lang_String_III == null)
			{
				cb_replace_Lorg_apache_commons_lang_text_StrMatcher_Ljava_lang_String_III = JNINativeWrapper.CreateDelegate((System.Func<System.IntPtr, System.IntPtr, System.IntPtr, System.IntPtr, int, int, int, System.IntPtr>)n_Replace_Lorg_apache_commons_lang_text_StrMatcher_Ljava_lang_String_III);
			}

			return cb_replace_Lorg_apache_commons_lang_text_StrMatcher_Ljava_lang_String_III;
		}

		/// <summary>
		/// Receives a matcher handle, a string handle and three ints from Java, and forwards them
		/// to the managed five-argument Replace in the same order.
		/// </summary>
		private static System.IntPtr n_Replace_Lorg_apache_commons_lang_text_StrMatcher_Ljava_lang_String_III (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_p0, System.IntPtr native_p1, int p2, int p3, int p4)
		{
			StrBuilder buffer = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The matcher handle is resolved to a managed StrMatcher with DoNotTransfer, so the
			// Java caller keeps ownership of its reference.
			global::Org.Apache.Commons.Lang.Text.StrMatcher matcher = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrMatcher> (native_p0, JniHandleOwnership.DoNotTransfer);
			string replaceStr = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// p2, p3 and p4 pass through unchanged, and the returned builder becomes a new local
			// reference for Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (buffer.Replace (matcher, replaceStr, p2, p3, p4));
			return __ret;
		}

		/// <summary>
		/// The signature takes StrMatcher, String, int, int, int and returns a StrBuilder, so five
		/// JValue slots follow.
		/// </summary>
		[Register ("replace", "(Lorg/apache/commons/lang/text/StrMatcher;Ljava/lang/String;III)Lorg/apache/commons/lang/text/StrBuilder;", "GetReplace_Lorg_apache_commons_lang_text_StrMatcher_Ljava_lang_String_IIIHandler")]
		public virtual unsafe global::Org.Apache.Commons.Lang.Text.StrBuilder Replace (global::Org.Apache.Commons.Lang.Text.StrMatcher p0, string p1, int p2, int p3, int p4)
		{
			if (id_replace_Lorg_apache_commons_lang_text_StrMatcher_Ljava_lang_String_III == IntPtr.Zero)
				id_replace_Lorg_apache_commons_lang_text_StrMatcher_Ljava_lang_String_III = JNIEnv.GetMethodID (class_ref, "replace", "(Lorg/apache/commons/lang/text/StrMatcher;Ljava/lang/String;III)Lorg/apache/commons/lang/text/StrBuilder;");
			// Only the string needs a new Java object. The matcher is already a Java object
			// wrapper and is passed through its existing handle.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [5];
				// A JValue built from the matcher carries that object's handle. No new reference
				// is created, so the finally block deletes nothing for it.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				// The three ints fill slots 2 to 4 in argument order. For example, Replace(m, "x",
				// 0, 5, 1) stores 0, 5 and 1.
				__args [4] = new JValue (p4);
				global::Org.Apache.Commons.Lang.Text.StrBuilder __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (JNIEnv.CallObjectMethod  (Handle, id_replace_Lorg_apache_commons_lang_text_StrMatcher_Ljava_lang_String_III, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "replace", "(Lorg/apache/commons/lang/text/StrMatcher;Ljava/lang/String;III)Lorg/apache/commons/lang/text/StrBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				// GC.KeepAlive keeps p0 reachable until the Java call has returned. Without it,
				// the wrapper could be collected and its handle released while Java is still using
				// the raw handle copied into the JValue.
				GC.KeepAlive (p0);
			}
		}

		#endregion
		#region Public methods

		/// <summary>
		/// Caches the callback delegate for replaceAll(char, char). Both chars pass straight
		/// through the Func type.
		/// </summary>
		private static System.Delegate GetReplaceAll_CCHandler()
		{
			if (cb_replaceAll_CC == null)
			{
				cb_replaceAll_CC = JNINativeWrapper.CreateDelegate((System.Func<System.IntPtr, System.IntPtr, char, char, System.IntPtr>)n_ReplaceAll_CC);
			}

			return cb_replaceAll_CC;
		}

		/// <summary>
		/// Java char and C# char are both 16-bit UTF-16 code units, so the two arguments need no
		/// conversion.
		/// </summary>
		private static System.IntPtr n_ReplaceAll_CC (System.IntPtr jnienv, System.IntPtr native__this, char p0, char p1)
		{
			StrBuilder buffer = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (buffer.ReplaceAll (p0, p1));
		}
		/// <summary>
		/// The (CC) signature describes two Java chars.
		/// </summary>
		[Register ("replaceAll", "(CC)Lorg/apache/commons/lang/text/StrBuilder;", "GetReplaceAll_CCHandler")]
		public virtual unsafe global::Org.Apache.Commons.Lang.Text.StrBuilder ReplaceAll (char p0, char p1)
		{
			// The method ID for the char overload is cached separately from those of the String
			// and StrMatcher overloads of replaceAll.
			if (id_replaceAll_CC == IntPtr.Zero)
				id_replaceAll_CC = JNIEnv.GetMethodID (class_ref, "replaceAll", "(CC)Lorg/apache/commons/lang/text/StrBuilder;");
			try {
				// Two slots for the two chars. Primitive values are copied in, so no local
				// references need cleanup and the finally block has nothing to release.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Uses virtual or nonvirtual dispatch as in MidString, depending on whether this
				// is a managed subclass.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (JNIEnv.CallObjectMethod  (Handle, id_replaceAll_CC, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "replaceAll", "(CC)Lorg/apache/commons/lang/text/StrBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		#endregion
		#region Public methods

		/// <summary>
		/// Caches the callback delegate for replaceAll(String, String). Both strings arrive as
		/// IntPtr handles.
		/// </summary>
		private static System.Delegate GetReplaceAll_Ljava_lang_String_Ljava_lang_String_Handler()
		{
			if (cb_replaceAll_Ljava_lang_String_Ljava_lang_String_ == null)
			{
				cb_replaceAll_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((System.Func<System.IntPtr, System.IntPtr, System.IntPtr, System.IntPtr, System.IntPtr>)n_ReplaceAll_Ljava_lang_String_Ljava_lang_String_);
			}

			return cb_replaceAll_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java for replaceAll(String, String) on an object with a managed override.
		/// </summary>
		private static System.IntPtr n_ReplaceAll_Ljava_lang_String_Ljava_lang_String_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_p0, System.IntPtr native_p1)
		{
			StrBuilder buffer = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both Java strings are copied to managed strings without taking ownership of the
			// caller's handles.
			string searchStr = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string replaceStr = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (buffer.ReplaceAll (searchStr, replaceStr));
			return __ret;
		}

		/// <summary>
		/// Two String parameters: the first fills slot 0 and the second fills slot 1.
		/// </summary>
		[Register ("replaceAll", "(Ljava/lang/String;Ljava/lang/String;)Lorg/apache/commons/lang/text/StrBuilder;", "GetReplaceAll_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Apache.Commons.Lang.Text.StrBuilder ReplaceAll (string p0, string p1)
		{
			if (id_replaceAll_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_replaceAll_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "replaceAll", "(Ljava/lang/String;Ljava/lang/String;)Lorg/apache/commons/lang/text/StrBuilder;");
			// Each managed string becomes its own new local reference, and the two DeleteLocalRef
			// calls in the finally block release both after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				// The slots hold the Java string handles in the same order as the managed
				// arguments.
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				global::Org.Apache.Commons.Lang.Text.StrBuilder __ret;
				// The threshold test prevents an overriding subclass from reentering itself
				// through n_ReplaceAll_Ljava_lang_String_Ljava_lang_String_.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (JNIEnv.CallObjectMethod  (Handle, id_replaceAll_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "replaceAll", "(Ljava/lang/String;Ljava/lang/String;)Lorg/apache/commons/lang/text/StrBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Both references are deleted in the finally block, so the order of the two
				// deletions does not matter.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
		#endregion
		#region Public methods

		/// <summary>
		/// Caches the callback delegate for replaceAll(StrMatcher, String). Its shape is the same
		/// as that of the String, String overload, but it is bound to a different n_ method.
		/// </summary>
		private static System.Delegate GetReplaceAll_Lorg_apache_commons_lang_text_StrMatcher_Ljava_lang_String_Handler()
		{
			if (cb_replaceAll_Lorg_apache_commons_lang_text_StrMatcher_Ljava_lang_String_ == null)
			{
				cb_replaceAll_Lorg_apache_commons_lang_text_StrMatcher_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((System.Func<System.IntPtr, System.IntPtr, System.IntPtr, System.IntPtr, System.IntPtr>)n_ReplaceAll_Lorg_apache_commons_lang_text_StrMatcher_Ljava_lang_String_);
			}

			return cb_replaceAll_Lorg_apache_commons_lang_text_StrMatcher_Ljava_lang_String_;
		}

		/// <summary>
		/// Turns the matcher handle into its managed StrMatcher and the string handle into a
		/// managed string, then calls the managed ReplaceAll.
		/// </summary>
		private static System.IntPtr n_ReplaceAll_Lorg_apache_commons_lang_text_StrMatcher_Ljava_lang_String_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_p0, System.IntPtr native_p1)
		{
			StrBuilder buffer = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Lang.Text.StrMatcher matcher = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrMatcher> (native_p0, JniHandleOwnership.DoNotTransfer);
			string replaceStr = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (buffer.ReplaceAll (matcher, replaceStr));
			return __ret;
		}

		/// <summary>
		/// The signature begins with StrMatcher, so this overload is kept apart from
		/// replaceAll(String, String) even though both take two arguments.
		/// </summary>
		[Register ("replaceAll", "(Lorg/apache/commons/lang/text/StrMatcher;Ljava/lang/String;)Lorg/apache/commons/lang/text/StrBuilder;", "GetReplaceAll_Lorg_apache_commons_lang_text_StrMatcher_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Apache.Commons.Lang.Text.StrBuilder ReplaceAll (global::Org.Apache.Commons.Lang.Text.StrMatcher p0, string p1)
		{
			if (id_replaceAll_Lorg_apache_commons_lang_text_StrMatcher_Ljava_lang_String_ == IntPtr.Zero)
				id_replaceAll_Lorg_apache_commons_lang_text_StrMatcher_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "replaceAll", "(Lorg/apache/commons/lang/text/StrMatcher;Ljava/lang/String;)Lorg/apache/commons/lang/text/StrBuilder;");
			// Only the replacement string needs a new Java string. The matcher's existing handle
			// goes straight into slot 0.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				global::Org.Apache.Commons.Lang.Text.StrBuilder __ret;
				// Chooses virtual dispatch for the exact ThresholdType, or the nonvirtual Java
				// base call for a managed subclass.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (JNIEnv.CallObjectMethod  (Handle, id_replaceAll_Lorg_apache_commons_lang_text_StrMatcher_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "replaceAll", "(Lorg/apache/commons/lang/text/StrMatcher;Ljava/lang/String;)Lorg/apache/commons/lang/text/StrBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				// Keeps the matcher wrapper alive until Java has finished using the handle copied
				// into slot 0.
				GC.KeepAlive (p0);
			}
		}

		#endregion

		#region Public methods
		/// <summary>
		/// Caches the callback delegate for replaceFirst(char, char).
		/// </summary>
		private static System.Delegate GetReplaceFirst_CCHandler()
		{
			if (cb_replaceFirst_CC == null)
			{
				cb_replaceFirst_CC = JNINativeWrapper.CreateDelegate((System.Func<System.IntPtr, System.IntPtr, char, char, System.IntPtr>)n_ReplaceFirst_CC);
			}

			return cb_replaceFirst_CC;
		}

		/// <summary>
		/// Forwards the two Java chars unchanged to the managed ReplaceFirst and returns the
		/// resulting builder as a new local reference.
		/// </summary>
		private static System.IntPtr n_ReplaceFirst_CC (System.IntPtr jnienv, System.IntPtr native__this, char p0, char p1)
		{
			StrBuilder buffer = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (buffer.ReplaceFirst (p0, p1));
		}

		/// <summary>
		/// The (CC) signature for the char overload of replaceFirst.
		/// </summary>
		[Register ("replaceFirst", "(CC)Lorg/apache/commons/lang/text/StrBuilder;", "GetReplaceFirst_CCHandler")]
		public virtual unsafe global::Org.Apache.Commons.Lang.Text.StrBuilder ReplaceFirst (char p0, char p1)
		{
			// The method ID is cached under its own static field, apart from the replaceAll char
			// overload.
			if (id_replaceFirst_CC == IntPtr.Zero)
				id_replaceFirst_CC = JNIEnv.GetMethodID (class_ref, "replaceFirst", "(CC)Lorg/apache/commons/lang/text/StrBuilder;");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// The dispatch branch is the same as in the other overloads. Only primitive values
				// are passed, so the finally block has nothing to release.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (JNIEnv.CallObjectMethod  (Handle, id_replaceFirst_CC, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "replaceFirst", "(CC)Lorg/apache/commons/lang/text/StrBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		#endregion
		#region Public methods

		/// <summary>
		/// Caches the callback delegate for replaceFirst(String, String).
		/// </summary>
		private static System.Delegate GetReplaceFirst_Ljava_lang_String_Ljava_lang_String_Handler()
		{
			if (cb_replaceFirst_Ljava_lang_String_Ljava_lang_String_ == null)
			{
				cb_replaceFirst_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((System.Func<System.IntPtr, System.IntPtr, System.IntPtr, System.IntPtr, System.IntPtr>)n_ReplaceFirst_Ljava_lang_String_Ljava_lang_String_);
			}

			return cb_replaceFirst_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies both Java strings into managed strings with DoNotTransfer, then calls the managed
		/// ReplaceFirst.
		/// </summary>
		private static System.IntPtr n_ReplaceFirst_Ljava_lang_String_Ljava_lang_String_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_p0, System.IntPtr native_p1)
		{
			StrBuilder buffer = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string searchStr = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string replaceStr = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (buffer.ReplaceFirst (searchStr, replaceStr));
			return __ret;
		}

		/// <summary>
		/// The two String parameters map to slots 0 and 1.
		/// </summary>
		[Register ("replaceFirst", "(Ljava/lang/String;Ljava/lang/String;)Lorg/apache/commons/lang/text/StrBuilder;", "GetReplaceFirst_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Apache.Commons.Lang.Text.StrBuilder ReplaceFirst (string p0, string p1)
		{
			if (id_replaceFirst_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_replaceFirst_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "replaceFirst", "(Ljava/lang/String;Ljava/lang/String;)Lorg/apache/commons/lang/text/StrBuilder;");
			// Both arguments become new local references here, and the finally block releases both
			// after the Java call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				global::Org.Apache.Commons.Lang.Text.StrBuilder __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (JNIEnv.CallObjectMethod  (Handle, id_replaceFirst_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "replaceFirst", "(Ljava/lang/String;Ljava/lang/String;)Lorg/apache/commons/lang/text/StrBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Both string references are released whether the Java call returns or throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
		#endregion
		#region Public methods

		/// <summary>
		/// Caches the callback delegate for replaceFirst(StrMatcher, String).
		/// </summary>
		private static System.Delegate GetReplaceFirst_Lorg_apache_commons_lang_text_StrMatcher_Ljava_lang_String_Handler()
		{
			if (cb_replaceFirst_Lorg_apache_commons_lang_text_StrMatcher_Ljava_lang_String_ == null)
			{
				cb_replaceFirst_Lorg_apache_commons_lang_text_StrMatcher_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((System.Func<System.IntPtr, System.IntPtr, System.IntPtr, System.IntPtr, System.IntPtr>)n_ReplaceFirst_Lorg_apache_commons_lang_text_StrMatcher_Ljava_lang_String_);
			}

			return cb_replaceFirst_Lorg_apache_commons_lang_text_StrMatcher_Ljava_lang_String_;
		}

		/// <summary>
		/// Resolves the matcher and the replacement string without taking ownership of the caller's
		/// handles, then forwards them to the managed ReplaceFirst.
		/// </summary>
		private static System.IntPtr n_ReplaceFirst_Lorg_apache_commons_lang_text_StrMatcher_Ljava_lang_String_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_p0, System.IntPtr native_p1)
		{
			StrBuilder buffer = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Lang.Text.StrMatcher matcher = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrMatcher> (native_p0, JniHandleOwnership.DoNotTransfer);
			string replaceStr = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (buffer.ReplaceFirst (matcher, replaceStr));
			return __ret;
		}

		/// <summary>
		/// The StrMatcher-first signature tells this overload apart from replaceFirst(String,
		/// String).
		/// </summary>
		[Register ("replaceFirst", "(Lorg/apache/commons/lang/text/StrMatcher;Ljava/lang/String;)Lorg/apache/commons/lang/text/StrBuilder;", "GetReplaceFirst_Lorg_apache_commons_lang_text_StrMatcher_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Apache.Commons.Lang.Text.StrBuilder ReplaceFirst (global::Org.Apache.Commons.Lang.Text.StrMatcher p0, string p1)
		{
			if (id_replaceFirst_Lorg_apache_commons_lang_text_StrMatcher_Ljava_lang_String_ == IntPtr.Zero)
				id_replaceFirst_Lorg_apache_commons_lang_text_StrMatcher_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "replaceFirst", "(Lorg/apache/commons/lang/text/StrMatcher;Ljava/lang/String;)Lorg/apache/commons/lang/text/StrBuilder;");
			// Only the string argument needs a new Java object, which the finally block deletes.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				global::Org.Apache.Commons.Lang.Text.StrBuilder __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (JNIEnv.CallObjectMethod  (Handle, id_replaceFirst_Lorg_apache_commons_lang_text_StrMatcher_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "replaceFirst", "(Lorg/apache/commons/lang/text/StrMatcher;Ljava/lang/String;)Lorg/apache/commons/lang/text/StrBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				// Keeps p0 reachable until the Java call has returned, because slot 0 holds only
				// its raw handle.
				GC.KeepAlive (p0);
			}
		}

		#endregion
		#region Public methods

		/// <summary>
		/// Caches the callback delegate for reverse, which takes only the JNI environment and this.
		/// </summary>
		private static System.Delegate GetReverseHandler()
		{
			if (cb_reverse == null)
			{
				cb_reverse = JNINativeWrapper.CreateDelegate((System.Func<System.IntPtr, System.IntPtr, System.IntPtr>)n_Reverse);
			}

			return cb_reverse;
		}

		/// <summary>
		/// Calls the managed Reverse, which may be an override, and gives Java the result as a new
		/// local reference.
		/// </summary>
		private static System.IntPtr n_Reverse (System.IntPtr jnienv, System.IntPtr native__this)
		{
			StrBuilder buffer = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (buffer.Reverse ());
		}
		/// <summary>
		/// The signature takes no arguments and returns a StrBuilder.
		/// </summary>
		[Register ("reverse", "()Lorg/apache/commons/lang/text/StrBuilder;", "GetReverseHandler")]
		public virtual unsafe global::Org.Apache.Commons.Lang.Text.StrBuilder Reverse ()
		{
			// The method ID is resolved on the first call only.
			if (id_reverse == IntPtr.Zero)
				id_reverse = JNIEnv.GetMethodID (class_ref, "reverse", "()Lorg/apache/commons/lang/text/StrBuilder;");
			try {
				// With no arguments, only the dispatch choice remains: a virtual call for the
				// exact ThresholdType, or a nonvirtual call on ThresholdClass so that a managed
				// override does not loop through n_Reverse.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (JNIEnv.CallObjectMethod  (Handle, id_reverse), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reverse", "()Lorg/apache/commons/lang/text/StrBuilder;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		#endregion
	}
}
