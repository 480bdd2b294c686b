/*
 * Wraps an existing Java GpService$Stub object so managed code can call its eight methods. Each
 * override looks up a JNI method ID by name and signature against class_ref the first time it
 * runs, then caches it. It packs its arguments into a stack-allocated JValue array and calls the
 * Java method on Handle, returning the Java int where the signature has one. String arguments
 * become Java local references before the call and are released in a finally block afterwards.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Galrobex.Aidl {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galrobex.aidl']/class[@name='GpService.Stub']"
	[global::Android.Runtime.Register ("com/galrobex/aidl/GpService$Stub", DoNotGenerateAcw=true)]
	internal class GpServiceStubInvoker : global::Com.Galrobex.Aidl.GpServiceStub {

		/// <summary>
		/// Passes the JNI handle and ownership mode to the base; transfer tells the base whether it
		/// takes over the caller's reference. No other setup is done here.
		/// </summary>
		public GpServiceStubInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Static cache of closePort's method ID, shared by every instance of this wrapper;
		/// IntPtr.Zero means it has not been looked up yet.
		/// </summary>
		static IntPtr id_closePort_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.aidl']/class[@name='GpService.Stub']/method[@name='closePort' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("closePort", "(I)V", "GetClosePort_IHandler")]
		public override unsafe void ClosePort (int p0)
		{
			// The first call resolves "(I)V" (one int in, void out) and stores the result; later
			// calls skip the lookup.
			if (id_closePort_I == IntPtr.Zero)
				id_closePort_I = JNIEnv.GetMethodID (class_ref, "closePort", "(I)V");
			try {
				// The argument array lives on the stack only for this call; JNI reads it during
				// CallVoidMethod, so nothing has to be freed.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_closePort_I, __args);
			} finally {
			}
		}

		/// <summary>
		/// Same lazy ID caching as closePort, here for a method that takes one int and returns an
		/// int.
		/// </summary>
		static IntPtr id_getPrinterCommandType_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.aidl']/class[@name='GpService.Stub']/method[@name='getPrinterCommandType' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getPrinterCommandType", "(I)I", "GetGetPrinterCommandType_IHandler")]
		public override unsafe int GetPrinterCommandType (int p0)
		{
			if (id_getPrinterCommandType_I == IntPtr.Zero)
				id_getPrinterCommandType_I = JNIEnv.GetMethodID (class_ref, "getPrinterCommandType", "(I)I");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The Java method's int result is returned unchanged.
				return JNIEnv.CallIntMethod  (Handle, id_getPrinterCommandType_I, __args);
			} finally {
			}
		}

		static IntPtr id_getPrinterConnectStatus_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.aidl']/class[@name='GpService.Stub']/method[@name='getPrinterConnectStatus' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getPrinterConnectStatus", "(I)I", "GetGetPrinterConnectStatus_IHandler")]
		public override unsafe int GetPrinterConnectStatus (int p0)
		{
			if (id_getPrinterConnectStatus_I == IntPtr.Zero)
				id_getPrinterConnectStatus_I = JNIEnv.GetMethodID (class_ref, "getPrinterConnectStatus", "(I)I");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				return JNIEnv.CallIntMethod  (Handle, id_getPrinterConnectStatus_I, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cache for openPort's method ID, whose field name encodes the parameter list int, int,
		/// String, int.
		/// </summary>
		static IntPtr id_openPort_IILjava_lang_String_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.aidl']/class[@name='GpService.Stub']/method[@name='openPort' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int']]"
		[Register ("openPort", "(IILjava/lang/String;I)I", "GetOpenPort_IILjava_lang_String_IHandler")]
		public override unsafe int OpenPort (int p0, int p1, string p2, int p3)
		{
			if (id_openPort_IILjava_lang_String_I == IntPtr.Zero)
				id_openPort_IILjava_lang_String_I = JNIEnv.GetMethodID (class_ref, "openPort", "(IILjava/lang/String;I)I");
			// NewString creates the Java string as a local reference. It must be released, or
			// local references pile up until the native frame ends.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Four slots follow the order of the signature "(IILjava/lang/String;I)I": int,
				// int, the String reference, int. The call returns an int.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				var __ret = JNIEnv.CallIntMethod  (Handle, id_openPort_IILjava_lang_String_I, __args);
				return __ret;
			} finally {
				// Runs whether or not the Java call throws, so the local reference created by
				// NewString is deleted on both paths.
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		static IntPtr id_printeTestPage_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.aidl']/class[@name='GpService.Stub']/method[@name='printeTestPage' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("printeTestPage", "(I)I", "GetPrinteTestPage_IHandler")]
		public override unsafe int PrinteTestPage (int p0)
		{
			if (id_printeTestPage_I == IntPtr.Zero)
				id_printeTestPage_I = JNIEnv.GetMethodID (class_ref, "printeTestPage", "(I)I");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				return JNIEnv.CallIntMethod  (Handle, id_printeTestPage_I, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID for a method taking two ints, as "(II)I" shows, and returning an int.
		/// </summary>
		static IntPtr id_queryPrinterStatus_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.aidl']/class[@name='GpService.Stub']/method[@name='queryPrinterStatus' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("queryPrinterStatus", "(II)I", "GetQueryPrinterStatus_IIHandler")]
		public override unsafe int QueryPrinterStatus (int p0, int p1)
		{
			if (id_queryPrinterStatus_II == IntPtr.Zero)
				id_queryPrinterStatus_II = JNIEnv.GetMethodID (class_ref, "queryPrinterStatus", "(II)I");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				return JNIEnv.CallIntMethod  (Handle, id_queryPrinterStatus_II, __args);
			} finally {
			}
		}

		static IntPtr id_sendEscCommand_ILjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.aidl']/class[@name='GpService.Stub']/method[@name='sendEscCommand' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("sendEscCommand", "(ILjava/lang/String;)I", "GetSendEscCommand_ILjava_lang_String_Handler")]
		public override unsafe int SendEscCommand (int p0, string p1)
		{
			if (id_sendEscCommand_ILjava_lang_String_ == IntPtr.Zero)
				id_sendEscCommand_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sendEscCommand", "(ILjava/lang/String;)I");
			// Same string handling as openPort: a local reference is created here and deleted in
			// the finally block below.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				var __ret = JNIEnv.CallIntMethod  (Handle, id_sendEscCommand_ILjava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static IntPtr id_sendTscCommand_ILjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.aidl']/class[@name='GpService.Stub']/method[@name='sendTscCommand' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("sendTscCommand", "(ILjava/lang/String;)I", "GetSendTscCommand_ILjava_lang_String_Handler")]
		public override unsafe int SendTscCommand (int p0, string p1)
		{
			if (id_sendTscCommand_ILjava_lang_String_ == IntPtr.Zero)
				id_sendTscCommand_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sendTscCommand", "(ILjava/lang/String;)I");
			// Same pattern as sendEscCommand; only the Java method name differs, and the signature
			// is the same.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				var __ret = JNIEnv.CallIntMethod  (Handle, id_sendTscCommand_ILjava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Names this wrapper type to the binding base class, so the base can tell a plain wrapper
		/// from a managed subclass when it dispatches calls.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (GpServiceStubInvoker); }
		}

	}
}
