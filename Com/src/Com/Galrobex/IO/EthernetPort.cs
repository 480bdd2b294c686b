/*
 * Wraps a Java Ethernet port class and its two nested thread classes so managed code can create,
 * connect, stop and write to them through JNI, and so Java can call back into managed overrides.
 * Each bound method caches its JNI method ID on first use. It then calls the Java method
 * virtually, or, when the managed object is a subclass, calls the declared class's implementation
 * nonvirtually. Each registered method also has a static n_ callback and a lazily built delegate,
 * which the runtime finds through the getter named in the Register attribute, so Java can reach a
 * managed override. Constructors create the Java peer only when no handle exists yet. Calls turn
 * managed strings into local references that they delete afterwards, and keep object arguments
 * alive until the native call returns.
 */
using System;
using Android.Runtime;

namespace Com.Galrobex.IO {
	
	
	// Metadata.xml XPath class reference: path="/android-signature/package[@name='com.galrobex.io']/class[@name='EthernetPort']"
	[global::Android.Runtime.Register ("com/galrobex/io/EthernetPort", DoNotGenerateAcw=true)]
	public class EthernetPort : global::Com.Galrobex.IO.GpPort {
		/// <summary>
		/// Holds the class reference that JNIEnv.FindClass fills in on first lookup; it is passed
		/// by ref so later reads reuse the cached value instead of searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Declared new to hide the base class's class_ref, so lookups in this class resolve
		/// EthernetPort's own Java class rather than the parent's.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galrobex/io/EthernetPort", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together decide dispatch in every bound method: when
		/// the runtime type equals ThresholdType the call goes virtually, otherwise
		/// ThresholdClass's implementation is called nonvirtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (EthernetPort); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether the
		/// wrapper takes over the given reference.
		/// </summary>
		protected EthernetPort (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI method ID of the four-argument Java constructor, filled on the first direct
		/// construction and reused afterwards.
		/// </summary>
		static IntPtr id_ctor_ILjava_lang_String_ILandroid_os_Handler_;
		[global::Android.Runtime.Register (".ctor", "(ILjava/lang/String;ILandroid/os/Handler;)V", "")]
		public unsafe EthernetPort (int p0, string p1, int p2, global::Android.OS.Handler p3)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the Java side created the object and the runtime is
			// attaching this managed peer, so building a second Java instance must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			// p1 becomes a JNI local reference that the finally block deletes whether construction
			// succeeds or throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				const string __id = "(ILjava/lang/String;ILandroid/os/Handler;)V";
				// The four JValues follow the order of the signature in __id: int, String, int,
				// Handler; changing the order or count would hand the constructor mismatched
				// arguments.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				// For a managed subclass the Java instance must be of the subclass's own Java
				// type, so it is created from GetType() and the signature string rather than from
				// this class's cached constructor ID.
				if (GetType () != typeof (EthernetPort)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				if (id_ctor_ILjava_lang_String_ILandroid_os_Handler_ == IntPtr.Zero)
					id_ctor_ILjava_lang_String_ILandroid_os_Handler_ = JNIEnv.GetMethodID (class_ref, "<init>", "(ILjava/lang/String;ILandroid/os/Handler;)V");
				// StartCreateInstance allocates the object and FinishCreateInstance runs the
				// constructor on it; setting the handle in between lets callbacks made during the
				// Java constructor find this managed object.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_ILjava_lang_String_ILandroid_os_Handler_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ILjava_lang_String_ILandroid_os_Handler_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				// Keeps the Handler wrapper reachable until the native constructor has returned,
				// so its Java reference cannot be released by a finalizer during the call.
				GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// Built once by GetConnectHandler, the getter named in Connect's Register attribute, and
		/// handed to the runtime when a subclass that overrides Connect is registered with Java.
		/// </summary>
		static Delegate cb_connect;
#pragma warning disable 0169
		static Delegate GetConnectHandler ()
		{
			if (cb_connect == null)
				cb_connect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Connect);
			return cb_connect;
		}

		/// <summary>
		/// Entry point for Java calling connect on an instance whose managed type overrides
		/// Connect: it finds the managed peer for native__this without taking ownership of the
		/// reference and invokes the virtual Connect, which runs the override.
		/// </summary>
		static void n_Connect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galrobex.IO.EthernetPort __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.IO.EthernetPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Connect ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of connect on EthernetPort's own class; the nonvirtual branch does not use it
		/// and looks its ID up on each call.
		/// </summary>
		static IntPtr id_connect;
		[global::Android.Runtime.Register ("connect", "()V", "GetConnectHandler")]
		public virtual unsafe void Connect ()
		{
			if (id_connect == IntPtr.Zero)
				id_connect = JNIEnv.GetMethodID (class_ref, "connect", "()V");
			try {

				// The nonvirtual branch matters when a subclass override calls base.Connect(): a
				// virtual Java call would route back through n_Connect into the override and
				// recurse without end, so the declared class's connect is called directly.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_connect);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "connect", "()V"));
			} finally {
			}
		}

		static Delegate cb_connected_Ljava_net_Socket_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetConnected_Ljava_net_Socket_Ljava_lang_String_Handler ()
		{
			if (cb_connected_Ljava_net_Socket_Ljava_lang_String_ == null)
				cb_connected_Ljava_net_Socket_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Connected_Ljava_net_Socket_Ljava_lang_String_);
			return cb_connected_Ljava_net_Socket_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the three raw references into a managed EthernetPort, a Socket wrapper and a
		/// string, none taking ownership, because the references belong to the Java caller.
		/// </summary>
		static void n_Connected_Ljava_net_Socket_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galrobex.IO.EthernetPort __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.IO.EthernetPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.Socket p0 = global::Java.Lang.Object.GetObject<global::Java.Net.Socket> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Connected (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_connected_Ljava_net_Socket_Ljava_lang_String_;
		[global::Android.Runtime.Register ("connected", "(Ljava/net/Socket;Ljava/lang/String;)V", "GetConnected_Ljava_net_Socket_Ljava_lang_String_Handler")]
		public virtual unsafe void Connected (global::Java.Net.Socket p0, string p1)
		{
			if (id_connected_Ljava_net_Socket_Ljava_lang_String_ == IntPtr.Zero)
				id_connected_Ljava_net_Socket_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "connected", "(Ljava/net/Socket;Ljava/lang/String;)V");
			// The string is passed as a local reference deleted in the finally; p0 is passed
			// through its existing handle and only kept alive.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_connected_Ljava_net_Socket_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "connected", "(Ljava/net/Socket;Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_stop;
#pragma warning disable 0169
		/// <summary>
		/// Stop follows the same callback pattern as Connect: the delegate is built once and
		/// returned to the runtime by this getter.
		/// </summary>
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Stop);
			return cb_stop;
		}

		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galrobex.IO.EthernetPort __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.IO.EthernetPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Stop ();
		}
#pragma warning restore 0169

		static IntPtr id_stop;
		[global::Android.Runtime.Register ("stop", "()V", "GetStopHandler")]
		public virtual unsafe void Stop ()
		{
			if (id_stop == IntPtr.Zero)
				id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_stop);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stop", "()V"));
			} finally {
			}
		}

		static Delegate cb_writeDataImmediately_Ljava_util_Vector_;
#pragma warning disable 0169
		static Delegate GetWriteDataImmediately_Ljava_util_Vector_Handler ()
		{
			if (cb_writeDataImmediately_Ljava_util_Vector_ == null)
				cb_writeDataImmediately_Ljava_util_Vector_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WriteDataImmediately_Ljava_util_Vector_);
			return cb_writeDataImmediately_Ljava_util_Vector_;
		}

		/// <summary>
		/// Returns a JNI handle rather than a managed object because Java expects an object
		/// reference; ToLocalJniHandle turns the managed ERROR_CODE result into a local reference
		/// for the caller.
		/// </summary>
		static IntPtr n_WriteDataImmediately_Ljava_util_Vector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galrobex.IO.EthernetPort __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.IO.EthernetPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Vector p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Vector> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WriteDataImmediately (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_writeDataImmediately_Ljava_util_Vector_;
		[global::Android.Runtime.Register ("writeDataImmediately", "(Ljava/util/Vector;)Lcom/galrobex/command/GpCom$ERROR_CODE;", "GetWriteDataImmediately_Ljava_util_Vector_Handler")]
		public virtual unsafe global::Com.Galrobex.Command.GpCom.ERROR_CODE WriteDataImmediately (global::Java.Util.Vector p0)
		{
			if (id_writeDataImmediately_Ljava_util_Vector_ == IntPtr.Zero)
				id_writeDataImmediately_Ljava_util_Vector_ = JNIEnv.GetMethodID (class_ref, "writeDataImmediately", "(Ljava/util/Vector;)Lcom/galrobex/command/GpCom$ERROR_CODE;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				global::Com.Galrobex.Command.GpCom.ERROR_CODE __ret;
				// The result arrives as a local reference that GetObject takes over with
				// TransferLocalRef, so the wrapper owns it and no separate delete is needed.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.GpCom.ERROR_CODE>  (JNIEnv.CallObjectMethod  (Handle, id_writeDataImmediately_Ljava_util_Vector_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.GpCom.ERROR_CODE>  (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeDataImmediately", "(Ljava/util/Vector;)Lcom/galrobex/command/GpCom$ERROR_CODE;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// p0 is not converted to a new reference, so keeping the Vector wrapper alive is
				// the only protection its handle needs until the call ends.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath class reference: path="/android-signature/package[@name='com.galrobex.io']/class[@name='EthernetPort']/class[@name='ConnectThread']"
		[global::Android.Runtime.Register ("com/galrobex/io/EthernetPort$ConnectThread", DoNotGenerateAcw=true)]
		public class ConnectThread : global::Java.Lang.Thread {
			/// <summary>
			/// Hides Thread's field of the same name so this nested class caches its own Java class
			/// reference.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/galrobex/io/EthernetPort$ConnectThread", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ConnectThread); }
			}

			protected ConnectThread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// ID of the constructor whose signature lists the enclosing EthernetPort first, then a
			/// string and an int.
			/// </summary>
			static IntPtr id_ctor_Lcom_galrobex_io_EthernetPort_Ljava_lang_String_I;
			[global::Android.Runtime.Register (".ctor", "(Lcom/galrobex/io/EthernetPort;Ljava/lang/String;I)V", "")]
			public unsafe ConnectThread (global::Com.Galrobex.IO.EthernetPort __self, string p1, int p2)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					// The outer-type part of the signature is taken from the declaring type of the
					// runtime type and is used only in the subclass branch below; the direct
					// branch uses the fixed signature. For ConnectThread itself the declaring type
					// is EthernetPort.
					string __id = "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Ljava/lang/String;I)V";
					JValue* __args = stackalloc JValue [3];
					// The cast selects the JValue overload for a Java object, passing __self's
					// handle as the first constructor argument.
					__args [0] = new JValue ((global::Java.Lang.Object) __self);
					__args [1] = new JValue (native_p1);
					__args [2] = new JValue (p2);
					if (GetType () != typeof (ConnectThread)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), __id, __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, __id, __args);
						return;
					}

					if (id_ctor_Lcom_galrobex_io_EthernetPort_Ljava_lang_String_I == IntPtr.Zero)
						id_ctor_Lcom_galrobex_io_EthernetPort_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/galrobex/io/EthernetPort;Ljava/lang/String;I)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_galrobex_io_EthernetPort_Ljava_lang_String_I, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_galrobex_io_EthernetPort_Ljava_lang_String_I, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p1);
					// __self is kept alive rather than released because only its existing handle
					// was passed; the string reference is deleted separately just above.
					GC.KeepAlive (__self);
				}
			}

			static Delegate cb_cancel;
#pragma warning disable 0169
			static Delegate GetCancelHandler ()
			{
				if (cb_cancel == null)
					cb_cancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cancel);
				return cb_cancel;
			}

			static void n_Cancel (IntPtr jnienv, IntPtr native__this)
			{
				// Java calls cancel through here when a managed subclass overrides Cancel; the
				// peer is looked up without taking ownership of native__this.
				global::Com.Galrobex.IO.EthernetPort.ConnectThread __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.IO.EthernetPort.ConnectThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Cancel ();
			}
#pragma warning restore 0169

			static IntPtr id_cancel;
			[global::Android.Runtime.Register ("cancel", "()V", "GetCancelHandler")]
			public virtual unsafe void Cancel ()
			{
				if (id_cancel == IntPtr.Zero)
					id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
				try {

					// Same virtual-or-nonvirtual choice as in EthernetPort, so a subclass override
					// of Cancel that calls the base does not loop back into itself.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_cancel);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancel", "()V"));
				} finally {
				}
			}
		}

		// Metadata.xml XPath class reference: path="/android-signature/package[@name='com.galrobex.io']/class[@name='EthernetPort']/class[@name='ConnectedThread']"
		[global::Android.Runtime.Register ("com/galrobex/io/EthernetPort$ConnectedThread", DoNotGenerateAcw=true)]
		public class ConnectedThread : global::Java.Lang.Thread {
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/galrobex/io/EthernetPort$ConnectedThread", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ConnectedThread); }
			}

			protected ConnectedThread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_Lcom_galrobex_io_EthernetPort_Ljava_net_Socket_;
			[global::Android.Runtime.Register (".ctor", "(Lcom/galrobex/io/EthernetPort;Ljava/net/Socket;)V", "")]
			public unsafe ConnectedThread (global::Com.Galrobex.IO.EthernetPort __self, global::Java.Net.Socket p1)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// No string argument is passed, so no local reference is created here and the
				// finally only keeps __self and p1 alive.
				try {
					string __id = "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Ljava/net/Socket;)V";
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue ((global::Java.Lang.Object) __self);
					__args [1] = new JValue (p1);
					if (GetType () != typeof (ConnectedThread)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), __id, __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, __id, __args);
						return;
					}

					if (id_ctor_Lcom_galrobex_io_EthernetPort_Ljava_net_Socket_ == IntPtr.Zero)
						id_ctor_Lcom_galrobex_io_EthernetPort_Ljava_net_Socket_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/galrobex/io/EthernetPort;Ljava/net/Socket;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_galrobex_io_EthernetPort_Ljava_net_Socket_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_galrobex_io_EthernetPort_Ljava_net_Socket_, __args);
				} finally {
					GC.KeepAlive (__self);
					GC.KeepAlive (p1);
				}
			}

			static Delegate cb_cancel;
#pragma warning disable 0169
			static Delegate GetCancelHandler ()
			{
				if (cb_cancel == null)
					cb_cancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cancel);
				return cb_cancel;
			}

			static void n_Cancel (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Galrobex.IO.EthernetPort.ConnectedThread __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.IO.EthernetPort.ConnectedThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Cancel ();
			}
#pragma warning restore 0169

			static IntPtr id_cancel;
			[global::Android.Runtime.Register ("cancel", "()V", "GetCancelHandler")]
			public virtual unsafe void Cancel ()
			{
				if (id_cancel == IntPtr.Zero)
					id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
				try {

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_cancel);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancel", "()V"));
				} finally {
				}
			}

			static Delegate cb_writeDataImmediately_Ljava_util_Vector_;
#pragma warning disable 0169
			/// <summary>
			/// This WriteDataImmediately has its own cached delegate and method ID, separate from
			/// EthernetPort's, because JNI method IDs are looked up per class.
			/// </summary>
			static Delegate GetWriteDataImmediately_Ljava_util_Vector_Handler ()
			{
				if (cb_writeDataImmediately_Ljava_util_Vector_ == null)
					cb_writeDataImmediately_Ljava_util_Vector_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WriteDataImmediately_Ljava_util_Vector_);
				return cb_writeDataImmediately_Ljava_util_Vector_;
			}

			static IntPtr n_WriteDataImmediately_Ljava_util_Vector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Galrobex.IO.EthernetPort.ConnectedThread __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.IO.EthernetPort.ConnectedThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Util.Vector p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Vector> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WriteDataImmediately (p0));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_writeDataImmediately_Ljava_util_Vector_;
			[global::Android.Runtime.Register ("writeDataImmediately", "(Ljava/util/Vector;)Lcom/galrobex/command/GpCom$ERROR_CODE;", "GetWriteDataImmediately_Ljava_util_Vector_Handler")]
			public virtual unsafe global::Com.Galrobex.Command.GpCom.ERROR_CODE WriteDataImmediately (global::Java.Util.Vector p0)
			{
				if (id_writeDataImmediately_Ljava_util_Vector_ == IntPtr.Zero)
					id_writeDataImmediately_Ljava_util_Vector_ = JNIEnv.GetMethodID (class_ref, "writeDataImmediately", "(Ljava/util/Vector;)Lcom/galrobex/command/GpCom$ERROR_CODE;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);

					global::Com.Galrobex.Command.GpCom.ERROR_CODE __ret;
					// Same ownership rule as the outer WriteDataImmediately: the returned local
					// reference is handed to the ERROR_CODE wrapper with TransferLocalRef.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.GpCom.ERROR_CODE>  (JNIEnv.CallObjectMethod  (Handle, id_writeDataImmediately_Ljava_util_Vector_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.GpCom.ERROR_CODE>  (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeDataImmediately", "(Ljava/util/Vector;)Lcom/galrobex/command/GpCom$ERROR_CODE;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					GC.KeepAlive (p0);
				}
			}

		}

	}
}
