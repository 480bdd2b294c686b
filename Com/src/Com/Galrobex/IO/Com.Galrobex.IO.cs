/*
 * Exposes a Java class to C# through JNI, holding the Java object's handle and forwarding each
 * property and method to it. Every member resolves a JNI field or method ID on class_ref the first
 * time it runs, caches it in a static field, and then calls Java with the instance Handle. For
 * members Java may call back, a Get…Handler method builds a cached delegate around an n_… method,
 * which finds the managed peer for the Java `this` and calls the virtual C# member, so an override
 * in a subclass answers. A type check picks a virtual call for the exact type and a non-virtual
 * call for subclasses.
 */
using System;
using Android.Runtime;

namespace Com.Galrobex.IO
{
	/// <summary>
	/// <para>Galrobex device</para>
	/// </summary>
	/// <java-name>
	/// com/galrobex/io/GpDevice
	/// </java-name>
	[global::Android.Runtime.Register ("com/galrobex/io/GpDevice", DoNotGenerateAcw=true)]
	public class GpDevice : global::Java.Lang.Object {

		/// <summary>
		/// Cached JNI field ID for the Java field mReceiveQueue; zero until either accessor of
		/// MReceiveQueue first runs, then shared by the getter and the setter.
		/// </summary>
		static IntPtr mReceiveQueue_jfieldId;

		/// <summary>
		/// <para>receive data queue;</para>
		/// </summary>
		/// <java-name>
		/// mReceiveQueue
		/// </java-name>
		[global::Android.Runtime.Register ("mReceiveQueue")]
		public global::Java.Util.IQueue MReceiveQueue {
			// Reads the Java field directly with GetObjectField rather than through a Java getter.
			// Any Java-side logic around the field is therefore bypassed.
			get {
				// The field ID is resolved by name and the JNI type descriptor of java.util.Queue.
				// A mismatch in either makes the lookup fail.
				if (mReceiveQueue_jfieldId == IntPtr.Zero)
					mReceiveQueue_jfieldId = JNIEnv.GetFieldID (class_ref, "mReceiveQueue", "Ljava/util/Queue;");
				// GetObjectField returns a fresh local reference that this code must release.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mReceiveQueue_jfieldId);
				// TransferLocalRef hands that local reference to the returned wrapper. The wrapper
				// then owns it and releases it, so no DeleteLocalRef follows here.
				return global::Java.Lang.Object.GetObject<global::Java.Util.IQueue> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Stores a new queue object into the Java field. The same cached field ID and lazy
			// lookup as the getter are used.
			set {
				if (mReceiveQueue_jfieldId == IntPtr.Zero)
					mReceiveQueue_jfieldId = JNIEnv.GetFieldID (class_ref, "mReceiveQueue", "Ljava/util/Queue;");
				// A local reference is created for the value so it can be passed to SetField. It
				// is owned by this method.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// The Java field keeps the object reachable by itself, so the temporary local
					// reference is not needed afterwards.
					JNIEnv.SetField (Handle, mReceiveQueue_jfieldId, native_value);
				} finally {
					// The local reference is released in finally so that it does not leak even if
					// SetField throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Holds the JNI class reference once FindClass has resolved it. class_ref passes it by ref
		/// so the lookup happens once and later reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method and field ID lookup in this class resolves against this class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galrobex/io/GpDevice", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base object, and the dispatch checks below,
		/// which Java class and which managed type this wrapper binds. A subclass's GetType()
		/// differs from ThresholdType, which selects the non-virtual call path.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GpDevice); }
		}

		/// <summary>
		/// Wraps an existing Java reference without creating a Java object. transfer states whether
		/// this wrapper takes ownership of javaReference.
		/// </summary>
		protected GpDevice (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galrobex.io']/class[@name='GpDevice']/constructor[@name='GpDevice' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public GpDevice () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, the Java object exists, so none is created here.
			if (Handle != IntPtr.Zero)
				return;

			// Construction is split into StartCreateInstance, SetHandle and FinishCreateInstance.
			// The managed peer is therefore attached before the Java constructor body runs, so
			// Java code calling back during construction can reach it.
			try {
				// For a managed subclass, the Java object is created from the Java class
				// registered for that subclass's type. Calls made from Java then reach the
				// subclass's overrides.
				if (GetType () != typeof (GpDevice)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Path for the exact type: the no-argument Java constructor ID is cached in
				// id_ctor and reused for later instances.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object whose handle was just set.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <java-name>
		/// CONNECT_ERROR
		/// </java-name>
		[global::Android.Runtime.Register ("CONNECT_ERROR")]
		public const string ConnectError = (string) "connect error";

		/// <java-name>
		/// DEVICE_NAME
		/// </java-name>
		[global::Android.Runtime.Register ("DEVICE_NAME")]
		public const string DeviceName = (string) "device_name";

		/// <java-name>
		/// DEVICE_READ
		/// </java-name>
		[global::Android.Runtime.Register ("DEVICE_READ")]
		public const string DeviceRead = (string) "device.read";

		/// <java-name>
		/// DEVICE_READ_CNT
		/// </java-name>
		[global::Android.Runtime.Register ("DEVICE_READ_CNT")]
		public const string DeviceReadCnt = (string) "device.readcnt";

		/// <java-name>
		/// DEVICE_STATUS
		/// </java-name>
		[global::Android.Runtime.Register ("DEVICE_STATUS")]
		public const string DeviceStatus = (string) "device_status";

		/// <java-name>
		/// MESSAGE_DEVICE_NAME
		/// </java-name>
		[global::Android.Runtime.Register ("MESSAGE_DEVICE_NAME")]
		public const int MessageDeviceName = (int) 4;

		/// <java-name>
		/// MESSAGE_READ
		/// </java-name>
		[global::Android.Runtime.Register ("MESSAGE_READ")]
		public const int MessageRead = (int) 2;

		/// <java-name>
		/// MESSAGE_STATE_CHANGE
		/// </java-name>
		[global::Android.Runtime.Register ("MESSAGE_STATE_CHANGE")]
		public const int MessageStateChange = (int) 1;

		/// <java-name>
		/// MESSAGE_TOAST
		/// </java-name>
		[global::Android.Runtime.Register ("MESSAGE_TOAST")]
		public const int MessageToast = (int) 5;

		/// <java-name>
		/// MESSAGE_WRITE
		/// </java-name>
		[global::Android.Runtime.Register ("MESSAGE_WRITE")]
		public const int MessageWrite = (int) 3;

		/// <java-name>
		/// STATE_CONNECTED
		/// </java-name>
		[global::Android.Runtime.Register ("STATE_CONNECTED")]
		public const int StateConnected = (int) 3;

		/// <java-name>
		/// STATE_CONNECTING
		/// </java-name>
		[global::Android.Runtime.Register ("STATE_CONNECTING")]
		public const int StateConnecting = (int) 2;

		/// <java-name>
		/// STATE_INVALID_PRINTER
		/// </java-name>
		[global::Android.Runtime.Register ("STATE_INVALID_PRINTER")]
		public const int StateInvalidPrinter = (int) 4;

		/// <java-name>
		/// STATE_LISTEN
		/// </java-name>
		[global::Android.Runtime.Register ("STATE_LISTEN")]
		public const int StateListen = (int) 1;

		/// <java-name>
		/// STATE_NONE
		/// </java-name>
		[global::Android.Runtime.Register ("STATE_NONE")]
		public const int StateNone = (int) 0;

		/// <java-name>
		/// STATE_VALID_PRINTER
		/// </java-name>
		[global::Android.Runtime.Register ("STATE_VALID_PRINTER")]
		public const int StateValidPrinter = (int) 5;

		/// <java-name>
		/// TOAST
		/// </java-name>
		[global::Android.Runtime.Register ("TOAST")]
		public const string Toast = (string) "toast";

		/// <summary>
		/// Caches the delegate that lets Java call the managed getCommandType. It is built once, on
		/// first request.
		/// </summary>
		static Delegate cb_getCommandType;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of CommandType's getter. It returns the same delegate
		/// every time after the first call.
		/// </summary>
		static Delegate GetGetCommandTypeHandler ()
		{
			if (cb_getCommandType == null)
				cb_getCommandType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCommandType);
			return cb_getCommandType;
		}

		/// <summary>
		/// Entry point when Java invokes getCommandType. DoNotTransfer is used because the `this`
		/// reference belongs to the Java caller.
		/// </summary>
		static int n_GetCommandType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galrobex.IO.GpDevice __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.IO.GpDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual CommandType, so a subclass override supplies the int returned to
			// Java.
			return __this.CommandType;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls to setCommandType, built on first use by the handler
		/// below.
		/// </summary>
		static Delegate cb_setCommandType_I;
#pragma warning disable 0169
		static Delegate GetSetCommandType_IHandler ()
		{
			if (cb_setCommandType_I == null)
				cb_setCommandType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCommandType_I);
			return cb_setCommandType_I;
		}

		/// <summary>
		/// Finds the managed peer for the Java `this` and assigns the int through the virtual
		/// setter, so an override sees the value.
		/// </summary>
		static void n_SetCommandType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Galrobex.IO.GpDevice __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.IO.GpDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CommandType = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the two accessors are cached separately, each resolved only when its
		/// accessor first runs.
		/// </summary>
		static IntPtr id_getCommandType;
		static IntPtr id_setCommandType_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.io']/class[@name='GpDevice']/method[@name='getCommandType' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.io']/class[@name='GpDevice']/method[@name='setCommandType' and count(parameter)=1 and parameter[1][@type='int']]"
		public virtual unsafe int CommandType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.io']/class[@name='GpDevice']/method[@name='getCommandType' and count(parameter)=0]"
			[Register ("getCommandType", "()I", "GetGetCommandTypeHandler")]
			get {
				// Resolves getCommandType with descriptor ()I, meaning no arguments and an int
				// result.
				if (id_getCommandType == IntPtr.Zero)
					id_getCommandType = JNIEnv.GetMethodID (class_ref, "getCommandType", "()I");
				try {

					// The exact type makes a normal virtual call. A subclass instead calls the
					// Java class's own implementation non-virtually. Otherwise a managed override
					// that calls base would be routed back into itself through Java and recurse
					// without end. The non-virtual path looks up its method ID on every call
					// rather than caching it.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getCommandType);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCommandType", "()I"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.io']/class[@name='GpDevice']/method[@name='setCommandType' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setCommandType", "(I)V", "GetSetCommandType_IHandler")]
			set {
				if (id_setCommandType_I == IntPtr.Zero)
					id_setCommandType_I = JNIEnv.GetMethodID (class_ref, "setCommandType", "(I)V");
				try {
					// A one-slot argument array on the stack carries the int, in the order the
					// (I)V descriptor gives.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// Same exact-type versus subclass dispatch as the getter.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCommandType_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCommandType", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getConnectState. There is no setter, so ConnectState
		/// is read-only from C#.
		/// </summary>
		static Delegate cb_getConnectState;
#pragma warning disable 0169
		static Delegate GetGetConnectStateHandler ()
		{
			if (cb_getConnectState == null)
				cb_getConnectState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetConnectState);
			return cb_getConnectState;
		}

		/// <summary>
		/// Returns the virtual ConnectState of the managed peer, so an override's value reaches
		/// Java.
		/// </summary>
		static int n_GetConnectState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galrobex.IO.GpDevice __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.IO.GpDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ConnectState;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getConnectState, zero until the getter first runs.
		/// </summary>
		static IntPtr id_getConnectState;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.io']/class[@name='GpDevice']/method[@name='getConnectState' and count(parameter)=0]"
		public virtual unsafe int ConnectState {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.io']/class[@name='GpDevice']/method[@name='getConnectState' and count(parameter)=0]"
			[Register ("getConnectState", "()I", "GetGetConnectStateHandler")]
			get {
				// Lazily resolves getConnectState with descriptor ()I, no arguments and an int
				// result.
				if (id_getConnectState == IntPtr.Zero)
					id_getConnectState = JNIEnv.GetMethodID (class_ref, "getConnectState", "()I");
				try {

					// Same dispatch rule: virtual for the exact type, non-virtual on
					// ThresholdClass for subclasses.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getConnectState);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConnectState", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getPortParameters.
		/// </summary>
		static Delegate cb_getPortParameters;
#pragma warning disable 0169
		static Delegate GetGetPortParametersHandler ()
		{
			if (cb_getPortParameters == null)
				cb_getPortParameters = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPortParameters);
			return cb_getPortParameters;
		}

		/// <summary>
		/// Entry point when Java asks a managed subclass for its port parameters.
		/// </summary>
		static IntPtr n_GetPortParameters (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galrobex.IO.GpDevice __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.IO.GpDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a local reference for Java to receive as the
			// return value.
			return JNIEnv.ToLocalJniHandle (__this.PortParameters);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getPortParameters; the property is read-only.
		/// </summary>
		static IntPtr id_getPortParameters;
		public virtual unsafe global::Com.Galrobex.IO.PortParameters PortParameters {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.io']/class[@name='GpDevice']/method[@name='getPortParameters' and count(parameter)=0]"
			[Register ("getPortParameters", "()Lcom/galrobex/io/PortParameters;", "GetGetPortParametersHandler")]
			get {
				// The descriptor names the return type as com/galrobex/io/PortParameters, so the
				// lookup fails if the Java return type differs.
				if (id_getPortParameters == IntPtr.Zero)
					id_getPortParameters = JNIEnv.GetMethodID (class_ref, "getPortParameters", "()Lcom/galrobex/io/PortParameters;");
				try {

					// CallObjectMethod yields a local reference. TransferLocalRef gives it to the
					// returned wrapper, which then owns and releases it.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Galrobex.IO.PortParameters> (JNIEnv.CallObjectMethod (Handle, id_getPortParameters), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Galrobex.IO.PortParameters> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPortParameters", "()Lcom/galrobex/io/PortParameters;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getReceiveDataEnable.
		/// </summary>
		static Delegate cb_getReceiveDataEnable;
#pragma warning disable 0169
		static Delegate GetGetReceiveDataEnableHandler ()
		{
			if (cb_getReceiveDataEnable == null)
				cb_getReceiveDataEnable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetReceiveDataEnable);
			return cb_getReceiveDataEnable;
		}

		/// <summary>
		/// Returns the managed peer's virtual ReceiveDataEnable to Java as a boolean.
		/// </summary>
		static bool n_GetReceiveDataEnable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galrobex.IO.GpDevice __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.IO.GpDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ReceiveDataEnable;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls to setReceiveDataEnable.
		/// </summary>
		static Delegate cb_setReceiveDataEnable_Z;
#pragma warning disable 0169
		static Delegate GetSetReceiveDataEnable_ZHandler ()
		{
			if (cb_setReceiveDataEnable_Z == null)
				cb_setReceiveDataEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetReceiveDataEnable_Z);
			return cb_setReceiveDataEnable_Z;
		}

		/// <summary>
		/// Passes the Java boolean to the managed peer's virtual setter.
		/// </summary>
		static void n_SetReceiveDataEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Galrobex.IO.GpDevice __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.IO.GpDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReceiveDataEnable = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate method IDs for the getter, descriptor ()Z, and the setter, descriptor (Z)V.
		/// </summary>
		static IntPtr id_getReceiveDataEnable;
		static IntPtr id_setReceiveDataEnable_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.io']/class[@name='GpDevice']/method[@name='getReceiveDataEnable' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.io']/class[@name='GpDevice']/method[@name='setReceiveDataEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
		public virtual unsafe bool ReceiveDataEnable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.io']/class[@name='GpDevice']/method[@name='getReceiveDataEnable' and count(parameter)=0]"
			[Register ("getReceiveDataEnable", "()Z", "GetGetReceiveDataEnableHandler")]
			get {
				if (id_getReceiveDataEnable == IntPtr.Zero)
					id_getReceiveDataEnable = JNIEnv.GetMethodID (class_ref, "getReceiveDataEnable", "()Z");
				try {

					// Dispatch selects a virtual call for the exact type and a non-virtual call
					// for subclasses.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_getReceiveDataEnable);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReceiveDataEnable", "()Z"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.io']/class[@name='GpDevice']/method[@name='setReceiveDataEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setReceiveDataEnable", "(Z)V", "GetSetReceiveDataEnable_ZHandler")]
			set {
				if (id_setReceiveDataEnable_Z == IntPtr.Zero)
					id_setReceiveDataEnable_Z = JNIEnv.GetMethodID (class_ref, "setReceiveDataEnable", "(Z)V");
				try {
					// The bool is packed into a single JValue to match the (Z)V descriptor.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setReceiveDataEnable_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setReceiveDataEnable", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate through which Java reaches a managed override of closePort.
		/// </summary>
		static Delegate cb_closePort;
#pragma warning disable 0169
		static Delegate GetClosePortHandler ()
		{
			if (cb_closePort == null)
				cb_closePort = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClosePort);
			return cb_closePort;
		}

		/// <summary>
		/// Finds the managed peer for the Java `this` and runs its virtual ClosePort.
		/// </summary>
		static void n_ClosePort (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galrobex.IO.GpDevice __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.IO.GpDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClosePort ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for closePort, descriptor ()V, taking no arguments and returning
		/// nothing.
		/// </summary>
		static IntPtr id_closePort;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.io']/class[@name='GpDevice']/method[@name='closePort' and count(parameter)=0]"
		[Register ("closePort", "()V", "GetClosePortHandler")]
		public virtual void ClosePort ()
		{
			if (id_closePort == IntPtr.Zero)
				id_closePort = JNIEnv.GetMethodID (class_ref, "closePort", "()V");
			try {

				// Virtual call for the exact type. For subclasses, a non-virtual call to the Java
				// implementation keeps an override that calls base from re-entering itself.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_closePort);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "closePort", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to openBluetoothPort. The delegate type lists the JNI
		/// environment, `this`, the int, the string handle and the Handler handle, and returns a
		/// handle.
		/// </summary>
		static Delegate cb_openBluetoothPort_ILjava_lang_String_Landroid_os_Handler_;
#pragma warning disable 0169
		static Delegate GetOpenBluetoothPort_ILjava_lang_String_Landroid_os_Handler_Handler ()
		{
			if (cb_openBluetoothPort_ILjava_lang_String_Landroid_os_Handler_ == null)
				cb_openBluetoothPort_ILjava_lang_String_Landroid_os_Handler_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_OpenBluetoothPort_ILjava_lang_String_Landroid_os_Handler_);
			return cb_openBluetoothPort_ILjava_lang_String_Landroid_os_Handler_;
		}

		/// <summary>
		/// Converts the raw arguments into managed values. The string is copied with GetString and
		/// the Handler is wrapped without taking ownership. The virtual OpenBluetoothPort is then
		/// called.
		/// </summary>
		static IntPtr n_OpenBluetoothPort_ILjava_lang_String_Landroid_os_Handler_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Galrobex.IO.GpDevice __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.IO.GpDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Handler p2 = global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Galrobex.Command.GpCom.ERROR_CODE __ret = __this.OpenBluetoothPort (p0, p1, p2);
			// The ERROR_CODE result goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID. The descriptor fixes the parameter order as int, String, Handler and
		/// the return type as the nested class GpCom$ERROR_CODE.
		/// </summary>
		static IntPtr id_openBluetoothPort_ILjava_lang_String_Landroid_os_Handler_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.io']/class[@name='GpDevice']/method[@name='openBluetoothPort' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='android.os.Handler']]"
		[Register ("openBluetoothPort", "(ILjava/lang/String;Landroid/os/Handler;)Lcom/galrobex/command/GpCom$ERROR_CODE;", "GetOpenBluetoothPort_ILjava_lang_String_Landroid_os_Handler_Handler")]
		public virtual unsafe global::Com.Galrobex.Command.GpCom.ERROR_CODE OpenBluetoothPort (int p0, string p1, global::Android.OS.Handler p2)
		{
			if (id_openBluetoothPort_ILjava_lang_String_Landroid_os_Handler_ == IntPtr.Zero)
				id_openBluetoothPort_ILjava_lang_String_Landroid_os_Handler_ = JNIEnv.GetMethodID (class_ref, "openBluetoothPort", "(ILjava/lang/String;Landroid/os/Handler;)Lcom/galrobex/command/GpCom$ERROR_CODE;");
			// The managed string is copied into a new Java string local reference. It is owned
			// here and deleted in finally.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Three JValues in descriptor order: the int, the Java string handle, then the
				// Handler.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				global::Com.Galrobex.Command.GpCom.ERROR_CODE __ret;
				// The returned ERROR_CODE local reference is handed to its wrapper with
				// TransferLocalRef.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.GpCom.ERROR_CODE> (JNIEnv.CallObjectMethod (Handle, id_openBluetoothPort_ILjava_lang_String_Landroid_os_Handler_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.GpCom.ERROR_CODE> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "openBluetoothPort", "(ILjava/lang/String;Landroid/os/Handler;)Lcom/galrobex/command/GpCom$ERROR_CODE;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// The Java string is deleted on every path, including when the call throws.
				JNIEnv.DeleteLocalRef (native_p1);
				// KeepAlive keeps the Handler's managed wrapper from being collected, and its Java
				// reference from being released, while the call still uses the raw handle in
				// __args.
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to openEthernetPort, whose arguments are an int, a
		/// string, an int and a Handler.
		/// </summary>
		static Delegate cb_openEthernetPort_ILjava_lang_String_ILandroid_os_Handler_;
#pragma warning disable 0169
		static Delegate GetOpenEthernetPort_ILjava_lang_String_ILandroid_os_Handler_Handler ()
		{
			if (cb_openEthernetPort_ILjava_lang_String_ILandroid_os_Handler_ == null)
				cb_openEthernetPort_ILjava_lang_String_ILandroid_os_Handler_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, int, IntPtr, IntPtr>) n_OpenEthernetPort_ILjava_lang_String_ILandroid_os_Handler_);
			return cb_openEthernetPort_ILjava_lang_String_ILandroid_os_Handler_;
		}

		/// <summary>
		/// Unwraps the Java arguments in order, leaving the ints as they are, and calls the managed
		/// peer's virtual OpenEthernetPort.
		/// </summary>
		static IntPtr n_OpenEthernetPort_ILjava_lang_String_ILandroid_os_Handler_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2, IntPtr native_p3)
		{
			global::Com.Galrobex.IO.GpDevice __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.IO.GpDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Handler p3 = global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Galrobex.Command.GpCom.ERROR_CODE __ret = __this.OpenEthernetPort (p0, p1, p2, p3);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for openEthernetPort. Its descriptor orders the parameters as int,
		/// String, int, Handler.
		/// </summary>
		static IntPtr id_openEthernetPort_ILjava_lang_String_ILandroid_os_Handler_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.io']/class[@name='GpDevice']/method[@name='openEthernetPort' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='android.os.Handler']]"
		[Register ("openEthernetPort", "(ILjava/lang/String;ILandroid/os/Handler;)Lcom/galrobex/command/GpCom$ERROR_CODE;", "GetOpenEthernetPort_ILjava_lang_String_ILandroid_os_Handler_Handler")]
		public virtual unsafe global::Com.Galrobex.Command.GpCom.ERROR_CODE OpenEthernetPort (int p0, string p1, int p2, global::Android.OS.Handler p3)
		{
			if (id_openEthernetPort_ILjava_lang_String_ILandroid_os_Handler_ == IntPtr.Zero)
				id_openEthernetPort_ILjava_lang_String_ILandroid_os_Handler_ = JNIEnv.GetMethodID (class_ref, "openEthernetPort", "(ILjava/lang/String;ILandroid/os/Handler;)Lcom/galrobex/command/GpCom$ERROR_CODE;");
			// The one string argument becomes a Java string local reference, which is released in
			// finally.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Four JValues in descriptor order. Swapping the two ints would pass each value
				// into the other parameter without any error.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				global::Com.Galrobex.Command.GpCom.ERROR_CODE __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.GpCom.ERROR_CODE> (JNIEnv.CallObjectMethod (Handle, id_openEthernetPort_ILjava_lang_String_ILandroid_os_Handler_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.GpCom.ERROR_CODE> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "openEthernetPort", "(ILjava/lang/String;ILandroid/os/Handler;)Lcom/galrobex/command/GpCom$ERROR_CODE;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases the Java string even if the call throws.
				JNIEnv.DeleteLocalRef (native_p1);
				// Keeps the Handler's managed wrapper alive until Java has returned.
				global::System.GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to openUSBPort, whose parameters are a Context, an int, a
		/// string and a Handler.
		/// </summary>
		static Delegate cb_openUSBPort_Landroid_content_Context_ILjava_lang_String_Landroid_os_Handler_;
#pragma warning disable 0169
		static Delegate GetOpenUSBPort_Landroid_content_Context_ILjava_lang_String_Landroid_os_Handler_Handler ()
		{
			if (cb_openUSBPort_Landroid_content_Context_ILjava_lang_String_Landroid_os_Handler_ == null)
				cb_openUSBPort_Landroid_content_Context_ILjava_lang_String_Landroid_os_Handler_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_OpenUSBPort_Landroid_content_Context_ILjava_lang_String_Landroid_os_Handler_);
			return cb_openUSBPort_Landroid_content_Context_ILjava_lang_String_Landroid_os_Handler_;
		}

		/// <summary>
		/// Wraps the Context and Handler without taking ownership, copies the string, and calls the
		/// virtual OpenUSBPort.
		/// </summary>
		static IntPtr n_OpenUSBPort_Landroid_content_Context_ILjava_lang_String_Landroid_os_Handler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Galrobex.IO.GpDevice __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.IO.GpDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Handler p3 = global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Galrobex.Command.GpCom.ERROR_CODE __ret = __this.OpenUSBPort (p0, p1, p2, p3);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID. The descriptor orders the parameters as Context, int, String, Handler.
		/// </summary>
		static IntPtr id_openUSBPort_Landroid_content_Context_ILjava_lang_String_Landroid_os_Handler_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.io']/class[@name='GpDevice']/method[@name='openUSBPort' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='android.os.Handler']]"
		[Register ("openUSBPort", "(Landroid/content/Context;ILjava/lang/String;Landroid/os/Handler;)Lcom/galrobex/command/GpCom$ERROR_CODE;", "GetOpenUSBPort_Landroid_content_Context_ILjava_lang_String_Landroid_os_Handler_Handler")]
		public virtual unsafe global::Com.Galrobex.Command.GpCom.ERROR_CODE OpenUSBPort (global::Android.Content.Context p0, int p1, string p2, global::Android.OS.Handler p3)
		{
			if (id_openUSBPort_Landroid_content_Context_ILjava_lang_String_Landroid_os_Handler_ == IntPtr.Zero)
				id_openUSBPort_Landroid_content_Context_ILjava_lang_String_Landroid_os_Handler_ = JNIEnv.GetMethodID (class_ref, "openUSBPort", "(Landroid/content/Context;ILjava/lang/String;Landroid/os/Handler;)Lcom/galrobex/command/GpCom$ERROR_CODE;");
			// Only the third parameter is a string, so it is the only one converted to a Java
			// local reference here.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Four JValues laid out in the descriptor's order: Context, int, string handle,
				// Handler.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				global::Com.Galrobex.Command.GpCom.ERROR_CODE __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.GpCom.ERROR_CODE> (JNIEnv.CallObjectMethod (Handle, id_openUSBPort_Landroid_content_Context_ILjava_lang_String_Landroid_os_Handler_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.GpCom.ERROR_CODE> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "openUSBPort", "(Landroid/content/Context;ILjava/lang/String;Landroid/os/Handler;)Lcom/galrobex/command/GpCom$ERROR_CODE;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Deletes the temporary Java string on every exit path.
				JNIEnv.DeleteLocalRef (native_p2);
				// Both object arguments are kept alive because __args holds only their raw handles
				// during the call.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to sendDataImmediately, which takes a java.util.Vector.
		/// </summary>
		static Delegate cb_sendDataImmediately_Ljava_util_Vector_;
#pragma warning disable 0169
		static Delegate GetSendDataImmediately_Ljava_util_Vector_Handler ()
		{
			if (cb_sendDataImmediately_Ljava_util_Vector_ == null)
				cb_sendDataImmediately_Ljava_util_Vector_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SendDataImmediately_Ljava_util_Vector_);
			return cb_sendDataImmediately_Ljava_util_Vector_;
		}

		/// <summary>
		/// Wraps the Vector handle without taking ownership and calls the virtual
		/// SendDataImmediately.
		/// </summary>
		static IntPtr n_SendDataImmediately_Ljava_util_Vector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galrobex.IO.GpDevice __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.IO.GpDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Vector p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Vector> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galrobex.Command.GpCom.ERROR_CODE __ret = __this.SendDataImmediately (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for sendDataImmediately. Its descriptor takes a java.util.Vector and
		/// returns GpCom$ERROR_CODE.
		/// </summary>
		static IntPtr id_sendDataImmediately_Ljava_util_Vector_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.io']/class[@name='GpDevice']/method[@name='sendDataImmediately' and count(parameter)=1 and parameter[1][@type='java.util.Vector']]"
		[Register ("sendDataImmediately", "(Ljava/util/Vector;)Lcom/galrobex/command/GpCom$ERROR_CODE;", "GetSendDataImmediately_Ljava_util_Vector_Handler")]
		public virtual unsafe global::Com.Galrobex.Command.GpCom.ERROR_CODE SendDataImmediately (global::Java.Util.Vector p0)
		{
			if (id_sendDataImmediately_Ljava_util_Vector_ == IntPtr.Zero)
				id_sendDataImmediately_Ljava_util_Vector_ = JNIEnv.GetMethodID (class_ref, "sendDataImmediately", "(Ljava/util/Vector;)Lcom/galrobex/command/GpCom$ERROR_CODE;");
			// No string argument is passed here, so there is no local reference to delete in
			// finally.
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				global::Com.Galrobex.Command.GpCom.ERROR_CODE __ret;
				// Same dispatch as the other members. The result's local reference goes to the
				// returned wrapper.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.GpCom.ERROR_CODE> (JNIEnv.CallObjectMethod (Handle, id_sendDataImmediately_Ljava_util_Vector_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.GpCom.ERROR_CODE> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendDataImmediately", "(Ljava/util/Vector;)Lcom/galrobex/command/GpCom$ERROR_CODE;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Keeps the Vector's managed wrapper alive until the Java call has returned.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
