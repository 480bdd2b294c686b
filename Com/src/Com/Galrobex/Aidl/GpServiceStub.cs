/*
 * Binds the Java class com/galrobex/aidl/GpService$Stub for .NET code through JNI. Its class
 * handle is looked up once and cached. AsInterface passes a binder to the Java static method and
 * wraps the returned reference as an IGpService. AsBinder calls the Java instance method. The
 * printer operations are abstract, and their Register attributes tie each one to a Java method
 * name, a JNI signature and a connector.
 */
using System;
using Android.Runtime;

namespace Com.Galrobex.Aidl {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galrobex.aidl']/class[@name='GpService.Stub']"
	// The base of GpServiceStubInvoker: class_ref, the eight abstract service methods it overrides, and asInterface(IBinder),
	// which turns the binder of the bound GpService into an IGpService. (In Java, GpService.Stub extends android.os.Binder.)
	[global::Android.Runtime.Register ("com/galrobex/aidl/GpService$Stub", DoNotGenerateAcw=true)]
	public abstract class GpServiceStub : global::Java.Lang.Object, global::Com.Galrobex.Aidl.IGpService {

		/// <summary>
		/// The cached global class handle, which JNIEnv.FindClass fills the first time class_ref is
		/// read; it stays zero until then.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galrobex/aidl/GpService$Stub", ref java_class_handle);
			}
		}

		/// <summary>
		/// The base Java.Lang.Object uses ThresholdClass and ThresholdType to know which Java class
		/// this binding stands for, and AsBinder compares the runtime type with it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GpServiceStub); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer tells the wrapper whether to take over and
		/// later release that reference.
		/// </summary>
		protected GpServiceStub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_asInterface_Landroid_os_IBinder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.aidl']/class[@name='GpService.Stub']/method[@name='asInterface' and count(parameter)=1 and parameter[1][@type='android.os.IBinder']]"
		[Register ("asInterface", "(Landroid/os/IBinder;)Lcom/galrobex/aidl/GpService;", "")]
		public static unsafe global::Com.Galrobex.Aidl.IGpService AsInterface (global::Android.OS.IBinder p0)
		{
			// The method ID is resolved on the first call and kept in the static field, so later
			// calls skip the lookup.
			if (id_asInterface_Landroid_os_IBinder_ == IntPtr.Zero)
				id_asInterface_Landroid_os_IBinder_ = JNIEnv.GetStaticMethodID (class_ref, "asInterface", "(Landroid/os/IBinder;)Lcom/galrobex/aidl/GpService;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The Java method returns a local reference; TransferLocalRef hands it to the new
				// wrapper, which becomes responsible for releasing it.
				return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Aidl.IGpService> (JNIEnv.CallStaticObjectMethod  (class_ref, id_asInterface_Landroid_os_IBinder_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 reachable until the JNI call has returned, so its Java peer cannot be
				// collected while Java is still using it.
				GC.KeepAlive (p0);
			}
		}

		static IntPtr id_asBinder;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.aidl']/class[@name='GpService.Stub']/method[@name='asBinder' and count(parameter)=0]"
		[Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
		public virtual unsafe global::Android.OS.IBinder AsBinder ()
		{
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
			try {
				// When the object is exactly GpServiceStub, the call goes out virtually through
				// the cached ID. For a managed subclass it calls Java's own implementation
				// non-virtually, so an override that calls base does not loop back into itself.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod  (Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "asBinder", "()Landroid/os/IBinder;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// A JNI signature such as (I)V means one int argument and a void return. The connector
		/// names the handler used when a subclass overrides the method.
		/// </summary>
		[Register ("closePort", "(I)V", "GetClosePort_IHandler")]
		public abstract void ClosePort (int p0);

		[Register ("getPrinterCommandType", "(I)I", "GetGetPrinterCommandType_IHandler")]
		public abstract int GetPrinterCommandType (int p0);

		[Register ("getPrinterConnectStatus", "(I)I", "GetGetPrinterConnectStatus_IHandler")]
		public abstract int GetPrinterConnectStatus (int p0);

		[Register ("openPort", "(IILjava/lang/String;I)I", "GetOpenPort_IILjava_lang_String_IHandler")]
		public abstract int OpenPort (int p0, int p1, string p2, int p3);

		[Register ("printeTestPage", "(I)I", "GetPrinteTestPage_IHandler")]
		public abstract int PrinteTestPage (int p0);

		[Register ("queryPrinterStatus", "(II)I", "GetQueryPrinterStatus_IIHandler")]
		public abstract int QueryPrinterStatus (int p0, int p1);

		[Register ("sendEscCommand", "(ILjava/lang/String;)I", "GetSendEscCommand_ILjava_lang_String_Handler")]
		public abstract int SendEscCommand (int p0, string p1);

		[Register ("sendTscCommand", "(ILjava/lang/String;)I", "GetSendTscCommand_ILjava_lang_String_Handler")]
		public abstract int SendTscCommand (int p0, string p1);
	}
}
