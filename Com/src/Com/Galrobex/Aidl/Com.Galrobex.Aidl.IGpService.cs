/*
 * Declares the managed form of the Java GpService interface and the wrapper used when a Java
 * object implementing it reaches managed code. Calls flow in both directions. Managed calls on
 * IGpServiceInvoker resolve a method ID against the object's own class, marshal the arguments into
 * JValues and invoke the Java method. Java calls into a managed implementation go through the
 * Get…Handler getters named in each Register attribute; these hand out cached delegates to the n_
 * methods, which find the managed peer and forward the call. Each invoker holds one global class
 * reference, taken in the constructor and released in Dispose, and caches its method IDs against
 * it.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Galrobex.Aidl {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galrobex.aidl']/interface[@name='GpService']"
	[global::Android.Runtime.Register ("com/galrobex/aidl/GpService", "", "Com.Galrobex.Aidl.IGpServiceInvoker")]
	public interface IGpService : global::Android.OS.IInterface {
		/// <summary>
		/// The third Register argument names the handler getter and, after the colon, the type and
		/// assembly that hold it. The runtime uses it to connect Java's closePort to a managed
		/// implementation.
		/// </summary>
		[Register ("closePort", "(I)V", "GetClosePort_IHandler:Com.Galrobex.Aidl.IGpServiceInvoker, PrinthHelperLib")]
		void ClosePort (int p0);

		[Register ("getPrinterCommandType", "(I)I", "GetGetPrinterCommandType_IHandler:Com.Galrobex.Aidl.IGpServiceInvoker, PrinthHelperLib")]
		int GetPrinterCommandType (int p0);

		[Register ("getPrinterConnectStatus", "(I)I", "GetGetPrinterConnectStatus_IHandler:Com.Galrobex.Aidl.IGpServiceInvoker, PrinthHelperLib")]
		int GetPrinterConnectStatus (int p0);

		/// <summary>
		/// The signature means two ints, a String and an int in, and an int back. The string
		/// crosses as a JNI reference and is converted on each side.
		/// </summary>
		[Register ("openPort", "(IILjava/lang/String;I)I", "GetOpenPort_IILjava_lang_String_IHandler:Com.Galrobex.Aidl.IGpServiceInvoker, PrinthHelperLib")]
		int OpenPort (int p0, int p1, string p2, int p3);

		[Register ("printeTestPage", "(I)I", "GetPrinteTestPage_IHandler:Com.Galrobex.Aidl.IGpServiceInvoker, PrinthHelperLib")]
		int PrinteTestPage (int p0);

		[Register ("queryPrinterStatus", "(II)I", "GetQueryPrinterStatus_IIHandler:Com.Galrobex.Aidl.IGpServiceInvoker, PrinthHelperLib")]
		int QueryPrinterStatus (int p0, int p1);

		[Register ("sendEscCommand", "(ILjava/lang/String;)I", "GetSendEscCommand_ILjava_lang_String_Handler:Com.Galrobex.Aidl.IGpServiceInvoker, PrinthHelperLib")]
		int SendEscCommand (int p0, string p1);

		[Register ("sendTscCommand", "(ILjava/lang/String;)I", "GetSendTscCommand_ILjava_lang_String_Handler:Com.Galrobex.Aidl.IGpServiceInvoker, PrinthHelperLib")]
		int SendTscCommand (int p0, string p1);
	}

	/// <summary>
	/// DoNotGenerateAcw stops a Java class from being created for this wrapper; it only wraps Java
	/// objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/galrobex/aidl/GpService", DoNotGenerateAcw=true)]
	internal class IGpServiceInvoker : global::Java.Lang.Object, IGpService {
		/// <summary>
		/// Class reference for the Java interface, looked up once for the whole type. Validate
		/// checks incoming handles against it.
		/// </summary>
		static readonly IntPtr java_class_ref = JNIEnv.FindClass ("com/galrobex/aidl/GpService");

		/// <summary>
		/// Global reference to the concrete Java class of this instance, used for every method ID
		/// lookup. It is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Exposes class_ref to the base type as the Java class this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IGpServiceInvoker); }
		}

		/// <summary>
		/// Returns an existing managed peer for the handle if one exists, otherwise a wrapper;
		/// transfer says who owns the reference.
		/// </summary>
		public static global::Com.Galrobex.Aidl.IGpService GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Aidl.IGpService> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException, naming the object's actual Java class, when the handle does
		/// not implement GpService. Otherwise it returns the handle unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galrobex.aidl.GpService"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference before the base disposes the instance. Zeroing it
		/// makes a second Dispose skip the delete instead of freeing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs while the base constructor argument is evaluated, so a wrong handle throws
		/// before any wrapper state exists.
		/// </summary>
		public IGpServiceInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current native
			// frame. Promoting it to a global reference lets class_ref outlive this call, and the
			// local reference is then dropped.
			var lrefClass = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (lrefClass);
			JNIEnv.DeleteLocalRef (lrefClass);
		}

		/// <summary>
		/// Delegate cache for calls from Java into a managed closePort. The static field keeps the
		/// delegate reachable, so it is not collected while Java may still call through it.
		/// </summary>
		static Delegate cb_closePort_I;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name through a Register connector string, not called from C#. It creates the
		/// wrapped delegate once and returns that same delegate afterwards.
		/// </summary>
		static Delegate GetClosePort_IHandler ()
		{
			if (cb_closePort_I == null)
				cb_closePort_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_ClosePort_I);
			return cb_closePort_I;
		}

		/// <summary>
		/// Runs when Java calls closePort on an object implemented in managed code. The peer is
		/// looked up with DoNotTransfer because the reference still belongs to the Java caller;
		/// then the interface method runs.
		/// </summary>
		static void n_ClosePort_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Galrobex.Aidl.IGpService __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Aidl.IGpService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ClosePort (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID, because it is resolved against this instance's class_ref rather
		/// than a shared class.
		/// </summary>
		IntPtr id_closePort_I;

		public unsafe void ClosePort (int p0)
		{
			// Resolves "(I)V" on first use and reuses it afterwards.
			if (id_closePort_I == IntPtr.Zero)
				id_closePort_I = JNIEnv.GetMethodID (class_ref, "closePort", "(I)V");
			try {
				// The one-slot argument array exists only during the JNI call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_closePort_I, __args);
			} finally {
			}
		}

		static Delegate cb_getPrinterCommandType_I;
#pragma warning disable 0169
		static Delegate GetGetPrinterCommandType_IHandler ()
		{
			if (cb_getPrinterCommandType_I == null)
				cb_getPrinterCommandType_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetPrinterCommandType_I);
			return cb_getPrinterCommandType_I;
		}

		static int n_GetPrinterCommandType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Galrobex.Aidl.IGpService __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Aidl.IGpService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The managed implementation's int is returned directly to the Java caller.
			return __this.GetPrinterCommandType (p0);
		}
#pragma warning restore 0169

		IntPtr id_getPrinterCommandType_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.aidl']/interface[@name='GpService']/method[@name='getPrinterCommandType' and count(parameter)=1 and parameter[1][@type='int']]"
		public unsafe int GetPrinterCommandType (int p0)
		{
			if (id_getPrinterCommandType_I == IntPtr.Zero)
				id_getPrinterCommandType_I = JNIEnv.GetMethodID (class_ref, "getPrinterCommandType", "(I)I");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				return JNIEnv.CallIntMethod (Handle, id_getPrinterCommandType_I, __args);
			} finally {
			}
		}

		static Delegate cb_getPrinterConnectStatus_I;
#pragma warning disable 0169
		static Delegate GetGetPrinterConnectStatus_IHandler ()
		{
			if (cb_getPrinterConnectStatus_I == null)
				cb_getPrinterConnectStatus_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetPrinterConnectStatus_I);
			return cb_getPrinterConnectStatus_I;
		}

		static int n_GetPrinterConnectStatus_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Galrobex.Aidl.IGpService __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Aidl.IGpService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.GetPrinterConnectStatus (p0);
		}
#pragma warning restore 0169

		IntPtr id_getPrinterConnectStatus_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.aidl']/interface[@name='GpService']/method[@name='getPrinterConnectStatus' and count(parameter)=1 and parameter[1][@type='int']]"
		public unsafe int GetPrinterConnectStatus (int p0)
		{
			if (id_getPrinterConnectStatus_I == IntPtr.Zero)
				id_getPrinterConnectStatus_I = JNIEnv.GetMethodID (class_ref, "getPrinterConnectStatus", "(I)I");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				return JNIEnv.CallIntMethod (Handle, id_getPrinterConnectStatus_I, __args);
			} finally {
			}
		}

		static Delegate cb_openPort_IILjava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetOpenPort_IILjava_lang_String_IHandler ()
		{
			if (cb_openPort_IILjava_lang_String_I == null)
				cb_openPort_IILjava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, int, int>) n_OpenPort_IILjava_lang_String_I);
			return cb_openPort_IILjava_lang_String_I;
		}

		static int n_OpenPort_IILjava_lang_String_I (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2, int p3)
		{
			global::Com.Galrobex.Aidl.IGpService __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Aidl.IGpService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Converts the incoming Java string to a managed string without taking ownership of
			// native_p2, which the Java caller keeps.
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.OpenPort (p0, p1, p2, p3);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_openPort_IILjava_lang_String_I;

		public unsafe int OpenPort (int p0, int p1, string p2, int p3)
		{
			if (id_openPort_IILjava_lang_String_I == IntPtr.Zero)
				id_openPort_IILjava_lang_String_I = JNIEnv.GetMethodID (class_ref, "openPort", "(IILjava/lang/String;I)I");
			// Local reference for the string argument, released as soon as the Java call returns.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (p3);
			var __ret = JNIEnv.CallIntMethod (Handle, id_openPort_IILjava_lang_String_I, __args);
			// Frees the string's local reference after the call and before the result is handed
			// back.
			JNIEnv.DeleteLocalRef (native_p2);
			return __ret;
		}

		static Delegate cb_printeTestPage_I;
#pragma warning disable 0169
		static Delegate GetPrinteTestPage_IHandler ()
		{
			if (cb_printeTestPage_I == null)
				cb_printeTestPage_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_PrinteTestPage_I);
			return cb_printeTestPage_I;
		}

		static int n_PrinteTestPage_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Galrobex.Aidl.IGpService __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Aidl.IGpService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.PrinteTestPage (p0);
		}
#pragma warning restore 0169

		IntPtr id_printeTestPage_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.aidl']/interface[@name='GpService']/method[@name='printeTestPage' and count(parameter)=1 and parameter[1][@type='int']]"
		public unsafe int PrinteTestPage (int p0)
		{
			if (id_printeTestPage_I == IntPtr.Zero)
				id_printeTestPage_I = JNIEnv.GetMethodID (class_ref, "printeTestPage", "(I)I");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				return JNIEnv.CallIntMethod (Handle, id_printeTestPage_I, __args);
			} finally {
			}
		}

		static Delegate cb_queryPrinterStatus_II;
#pragma warning disable 0169
		static Delegate GetQueryPrinterStatus_IIHandler ()
		{
			if (cb_queryPrinterStatus_II == null)
				cb_queryPrinterStatus_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int>) n_QueryPrinterStatus_II);
			return cb_queryPrinterStatus_II;
		}

		static int n_QueryPrinterStatus_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Galrobex.Aidl.IGpService __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Aidl.IGpService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.QueryPrinterStatus (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_queryPrinterStatus_II;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.aidl']/interface[@name='GpService']/method[@name='queryPrinterStatus' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		public unsafe int QueryPrinterStatus (int p0, int p1)
		{
			if (id_queryPrinterStatus_II == IntPtr.Zero)
				id_queryPrinterStatus_II = JNIEnv.GetMethodID (class_ref, "queryPrinterStatus", "(II)I");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				return JNIEnv.CallIntMethod (Handle, id_queryPrinterStatus_II, __args);
			} finally {
			}
		}

		static Delegate cb_sendEscCommand_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSendEscCommand_ILjava_lang_String_Handler ()
		{
			if (cb_sendEscCommand_ILjava_lang_String_ == null)
				cb_sendEscCommand_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, int>) n_SendEscCommand_ILjava_lang_String_);
			return cb_sendEscCommand_ILjava_lang_String_;
		}

		static int n_SendEscCommand_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Galrobex.Aidl.IGpService __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Aidl.IGpService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Converts the Java string without taking ownership, as in n_OpenPort.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SendEscCommand (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_sendEscCommand_ILjava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.aidl']/interface[@name='GpService']/method[@name='sendEscCommand' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		public unsafe int SendEscCommand (int p0, string p1)
		{
			if (id_sendEscCommand_ILjava_lang_String_ == IntPtr.Zero)
				id_sendEscCommand_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sendEscCommand", "(ILjava/lang/String;)I");
			// Local string reference, deleted right after CallIntMethod returns.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			var __ret = JNIEnv.CallIntMethod (Handle, id_sendEscCommand_ILjava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		static Delegate cb_sendTscCommand_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSendTscCommand_ILjava_lang_String_Handler ()
		{
			if (cb_sendTscCommand_ILjava_lang_String_ == null)
				cb_sendTscCommand_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, int>) n_SendTscCommand_ILjava_lang_String_);
			return cb_sendTscCommand_ILjava_lang_String_;
		}

		static int n_SendTscCommand_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Galrobex.Aidl.IGpService __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Aidl.IGpService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Same conversion as sendEscCommand; the Java caller keeps native_p1.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SendTscCommand (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_sendTscCommand_ILjava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.aidl']/interface[@name='GpService']/method[@name='sendTscCommand' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		public unsafe int SendTscCommand (int p0, string p1)
		{
			if (id_sendTscCommand_ILjava_lang_String_ == IntPtr.Zero)
				id_sendTscCommand_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sendTscCommand", "(ILjava/lang/String;)I");
			// Same string handling as SendEscCommand against sendTscCommand's method ID.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			var __ret = JNIEnv.CallIntMethod (Handle, id_sendTscCommand_ILjava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Handler cache for asBinder, which comes from Android.OS.IInterface rather than from the
		/// GpService members above.
		/// </summary>
		static Delegate cb_asBinder;
#pragma warning disable 0169
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
			return cb_asBinder;
		}

		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galrobex.Aidl.IGpService __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Aidl.IGpService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the binder, which becomes the
			// JNI return value.
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}
#pragma warning restore 0169

		IntPtr id_asBinder;

		public global::Android.OS.IBinder AsBinder ()
		{
			// "()Landroid/os/IBinder;" takes no arguments and returns an IBinder.
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
			// TransferLocalRef hands the local reference returned by CallObjectMethod to the
			// resulting wrapper, so it is released there and not here.
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod (Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
		}

	}

}
