/*
 * Wraps the Java class org.apache.commons.lang.math.LongRange for .NET Android code, so that each
 * constructor, property and method runs the matching Java member through JNI. The Java class
 * reference and every constructor and method ID are looked up once, on first use, and stored in
 * static fields that all instances share. The constructors create the Java object and attach its
 * handle to this wrapper. The members then call into that object through the handle and turn the
 * JNI results back into managed values: Java.Lang.Number wrappers, a bool, or a long[].
 */
using System;
using Android.Runtime;

namespace Org.Apache.Commons.Lang.Math;

[Register ("org/apache/commons/lang/math/LongRange", DoNotGenerateAcw = true)]
public sealed class LongRange : Org.Apache.Commons.Lang.Math.Range,
	global::Java.IO.ISerializable
{

	/// <summary>
	/// Filled in by the FindClass call in class_ref on the first lookup and reused after that;
	/// while it is IntPtr.Zero the class has not been resolved.
	/// </summary>
	internal static IntPtr java_class_handle;
	/// <summary>
	/// The new modifier hides Range's class_ref, so every ID lookup in this class resolves against
	/// LongRange rather than the base Java class.
	/// </summary>
	internal static new IntPtr class_ref => JNIEnv.FindClass ("org/apache/commons/lang/math/LongRange", ref java_class_handle);

	/// <summary>
	/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and which
	/// managed type this wrapper binds.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return typeof (LongRange); }
	}

	/// <summary>
	/// Wraps a Java object reference that already exists; transfer decides whether this wrapper
	/// takes ownership of that reference or leaves it with the caller.
	/// </summary>
	internal LongRange (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// JNI ID of the (Number, Number) constructor; zero until the first construction resolves it.
	/// </summary>
	static IntPtr id_ctor_Ljava_lang_Number_Ljava_lang_Number_;
	// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.lang.math']/class[@name='LongRange']/constructor[@name='LongRange' and count(parameter)=2 and parameter[1][@type='java.lang.Number'] and parameter[2][@type='java.lang.Number']]"
	[Register (".ctor", "(Ljava/lang/Number;Ljava/lang/Number;)V", "")]
	public unsafe LongRange (global::Java.Lang.Number p0, global::Java.Lang.Number p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// The base call leaves Handle at zero, so a nonzero handle here means a Java object is
		// already attached and no second one may be created.
		if (Handle != IntPtr.Zero)
			return;

		try {
			// Arguments are laid out in the order the JNI signature lists them; a JValue built
			// from a Number carries that wrapper's Java reference.
			var __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () != typeof (LongRange)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/Number;Ljava/lang/Number;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/Number;Ljava/lang/Number;)V", __args);
				return;
			}

			if (id_ctor_Ljava_lang_Number_Ljava_lang_Number_ == IntPtr.Zero)
				id_ctor_Ljava_lang_Number_Ljava_lang_Number_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/Number;Ljava/lang/Number;)V");
			// StartCreateInstance allocates the Java object, and SetHandle takes ownership of its
			// local reference. This happens before FinishCreateInstance runs the Java constructor
			// with the same argument block.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_Number_Ljava_lang_Number_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_Number_Ljava_lang_Number_, __args);
		} finally {
			// KeepAlive holds both Number wrappers reachable until here, so their Java references
			// stay valid for the whole constructor call.
			GC.KeepAlive(p0);
			GC.KeepAlive(p1);
		}
	}

	/// <summary>
	/// Constructor ID for the (long, long) signature, (JJ)V, resolved on first use.
	/// </summary>
	static IntPtr id_ctor_JJ;
	// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.lang.math']/class[@name='LongRange']/constructor[@name='LongRange' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
	[Register (".ctor", "(JJ)V", "")]
	public unsafe LongRange (long p0, long p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		// The finally block has nothing to release, because both longs are copied by value into
		// the JValue block.
		try {
			var __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () != typeof (LongRange)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(JJ)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(JJ)V", __args);
				return;
			}

			if (id_ctor_JJ == IntPtr.Zero)
				id_ctor_JJ = JNIEnv.GetMethodID (class_ref, "<init>", "(JJ)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_JJ, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_JJ, __args);
		} finally {
		}
	}

	/// <summary>
	/// Constructor ID for the single-Number signature.
	/// </summary>
	static IntPtr id_ctor_Ljava_lang_Number_;
	// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.lang.math']/class[@name='LongRange']/constructor[@name='LongRange' and count(parameter)=1 and parameter[1][@type='java.lang.Number']]"
	[Register (".ctor", "(Ljava/lang/Number;)V", "")]
	public unsafe LongRange (global::Java.Lang.Number p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		try {
			var __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () != typeof (LongRange)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/Number;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/Number;)V", __args);
				return;
			}

			if (id_ctor_Ljava_lang_Number_ == IntPtr.Zero)
				id_ctor_Ljava_lang_Number_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/Number;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_Number_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_Number_, __args);
		} finally {
			GC.KeepAlive(p0);
		}
	}

	/// <summary>
	/// Constructor ID for the single-long signature, (J)V; no KeepAlive is needed because the value
	/// travels inside the JValue.
	/// </summary>
	static IntPtr id_ctor_J;
	// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.lang.math']/class[@name='LongRange']/constructor[@name='LongRange' and count(parameter)=1 and parameter[1][@type='long']]"
	[Register (".ctor", "(J)V", "")]
	public unsafe LongRange (long p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		try {
			var __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () != typeof (LongRange)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(J)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(J)V", __args);
				return;
			}

			if (id_ctor_J == IntPtr.Zero)
				id_ctor_J = JNIEnv.GetMethodID (class_ref, "<init>", "(J)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_J, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_J, __args);
		} finally {
		}
	}

	/// <summary>
	/// Cached ID of getMaximumNumber; the getter below resolves it on its first call.
	/// </summary>
	static IntPtr id_getMaximumNumber;
	public override unsafe global::Java.Lang.Number MaximumNumber {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang.math']/class[@name='LongRange']/method[@name='getMaximumNumber' and count(parameter)=0]"
		[Register ("getMaximumNumber", "()Ljava/lang/Number;", "GetGetMaximumNumberHandler")]
		get {
			if (id_getMaximumNumber == IntPtr.Zero)
				id_getMaximumNumber = JNIEnv.GetMethodID (class_ref, "getMaximumNumber", "()Ljava/lang/Number;");
			try {
				// CallObjectMethod returns a local reference. TransferLocalRef lets GetObject take
				// that reference over and return it as a Java.Lang.Number wrapper.
				global::Java.Lang.Number __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Number> (JNIEnv.CallObjectMethod  (Handle, id_getMaximumNumber), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}
	}

	static IntPtr id_getMinimumNumber;
	public override unsafe global::Java.Lang.Number MinimumNumber {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang.math']/class[@name='LongRange']/method[@name='getMinimumNumber' and count(parameter)=0]"
		[Register ("getMinimumNumber", "()Ljava/lang/Number;", "GetGetMinimumNumberHandler")]
		get {
			if (id_getMinimumNumber == IntPtr.Zero)
				id_getMinimumNumber = JNIEnv.GetMethodID (class_ref, "getMinimumNumber", "()Ljava/lang/Number;");
			try {
				// Same path as MaximumNumber, but through getMinimumNumber's cached ID.
				global::Java.Lang.Number __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Number> (JNIEnv.CallObjectMethod  (Handle, id_getMinimumNumber), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}
	}

	/// <summary>
	/// Cached ID of containsNumber(Number), shared by all instances.
	/// </summary>
	static IntPtr id_containsNumber_Ljava_lang_Number_;
	// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang.math']/class[@name='LongRange']/method[@name='containsNumber' and count(parameter)=1 and parameter[1][@type='java.lang.Number']]"
	[Register ("containsNumber", "(Ljava/lang/Number;)Z", "")]
	public override unsafe bool ContainsNumber (global::Java.Lang.Number p0)
	{
		if (id_containsNumber_Ljava_lang_Number_ == IntPtr.Zero)
			id_containsNumber_Ljava_lang_Number_ = JNIEnv.GetMethodID (class_ref, "containsNumber", "(Ljava/lang/Number;)Z");
		try {
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The Java boolean result comes back directly as a C# bool.
			var __rm = JNIEnv.CallBooleanMethod  (Handle, id_containsNumber_Ljava_lang_Number_, __args);
			return __rm;
		} finally {
			// Keeps the argument's wrapper alive until the Java call has returned.
			GC.KeepAlive (p0);
		}
	}

	static IntPtr id_toArray;
	// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang.math']/class[@name='LongRange']/method[@name='toArray' and count(parameter)=0]"
	[Register ("toArray", "()[J", "")]
	public unsafe long[] ToArray ()
	{
		// The ID is resolved with the signature ()[J, a method that takes no arguments and returns
		// a Java long array.
		if (id_toArray == IntPtr.Zero)
			id_toArray = JNIEnv.GetMethodID (class_ref, "toArray", "()[J");
		try {
			// GetArray reads the returned Java long[] reference into a managed long[] and takes
			// ownership of the local reference; typeof(long) picks the element conversion.
			long[] __ret = (long[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_toArray), JniHandleOwnership.TransferLocalRef, typeof (long));
			return __ret;
		} finally {
		}
	}

}
