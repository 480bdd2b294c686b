/*
 * Wraps the Java class zpSDK.zpSDK.zpBluetoothPrinter so C# code can construct it with an Android
 * Context and call its connect, disconnect, page setup, drawing, print and status methods through
 * JNI. Each member follows one pattern: a static method ID looked up on first use, arguments
 * packed into a stack-allocated JValue array, then a virtual call when the object is exactly this
 * type or a nonvirtual call on the Java class when it is a managed subclass. Each method also has
 * a static n_ callback and a cached delegate so Java can call into a managed override. String
 * arguments become JNI local references that are deleted once the call returns.
 */
using System;
using Android.Runtime;

namespace ZpSDK.ZpSDK {

	// Metadata.xml XPath class reference: path="/api/package[@name='zpSDK.zpSDK']/class[@name='zpBluetoothPrinter']"
	// The Zicox Bluetooth printer (XT4131A): the members the app calls (AlbeLorPrintUtil, LANRANIAPrintUtil), with the
	// signatures of PrinterInterface, which zpBluetoothPrinter implements in Java.
	[global::Android.Runtime.Register ("zpSDK/zpSDK/zpBluetoothPrinter", DoNotGenerateAcw=true)]
	public class ZpBluetoothPrinter : global::Java.Lang.Object {

		/// <summary>
		/// Handle of the Java class, filled by the first FindClass call through the ref argument
		/// and reused afterwards, so the class lookup happens once.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("zpSDK/zpSDK/zpBluetoothPrinter", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where this binding stops; methods compare
		/// GetType() with ThresholdType to tell whether the instance is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ZpBluetoothPrinter); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether this wrapper
		/// takes over the given reference.
		/// </summary>
		protected ZpBluetoothPrinter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI ID of the Java constructor taking a Context; stays zero until the first
		/// direct construction.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='zpSDK.zpSDK']/class[@name='zpBluetoothPrinter']/constructor[@name='zpBluetoothPrinter' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe ZpBluetoothPrinter (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so a nonzero Handle here means the Java object
			// already exists, for example when Java created it first, and no second instance is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// For a managed subclass the Java object is created from the subclass's own type,
				// so its Java peer with the overrides is instantiated rather than the plain Java
				// class.
				if (GetType () != typeof (ZpBluetoothPrinter)) {
					// TransferLocalRef lets the wrapper take over the local reference returned by
					// the create call.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
					return;
				}

				// Direct case: the constructor ID is looked up once and reused for later
				// instances.
				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
			} finally {
				// Keeps the managed Context alive until the Java constructor has finished with it.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of GetStatus, created on first request and then
		/// reused; the handler method is found by the name given in the Register attribute of
		/// Status.
		/// </summary>
		static Delegate cb_GetStatus;
#pragma warning disable 0169
		static Delegate GetGetStatusHandler ()
		{
			if (cb_GetStatus == null)
				cb_GetStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStatus);
			return cb_GetStatus;
		}

		/// <summary>
		/// Entry point when Java calls GetStatus on an object with a managed peer: finds the C#
		/// wrapper for the Java this without taking ownership and reads the possibly overridden
		/// Status property.
		/// </summary>
		static int n_GetStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::ZpSDK.ZpSDK.ZpBluetoothPrinter __this = global::Java.Lang.Object.GetObject<global::ZpSDK.ZpSDK.ZpBluetoothPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Status;
		}
#pragma warning restore 0169

		static IntPtr id_GetStatus;
		/// <summary>
		/// Printer status as the int returned by the Java GetStatus method; what each value means
		/// is decided on the Java side.
		/// </summary>
		public virtual unsafe int Status {
			// Metadata.xml XPath method reference: path="/api/package[@name='zpSDK.zpSDK']/class[@name='zpBluetoothPrinter']/method[@name='GetStatus' and count(parameter)=0]"
			[Register ("GetStatus", "()I", "GetGetStatusHandler")]
			get {
				// The method ID is looked up on first use and cached in a static field shared by
				// all instances.
				if (id_GetStatus == IntPtr.Zero)
					id_GetStatus = JNIEnv.GetMethodID (class_ref, "GetStatus", "()I");
				try {
					// Exact type: a normal virtual call. Managed subclass: a nonvirtual call into
					// the Java class's own implementation, because a virtual call would reach the
					// subclass's Java override, which calls back into the managed override and
					// could loop back here.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_GetStatus);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetStatus", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate and callback for Java connect follow the GetStatus pattern, with the Java
		/// string argument turned into a C# string before Connect is called.
		/// </summary>
		static Delegate cb_connect_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetConnect_Ljava_lang_String_Handler ()
		{
			if (cb_connect_Ljava_lang_String_ == null)
				cb_connect_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Connect_Ljava_lang_String_);
			return cb_connect_Ljava_lang_String_;
		}

		static bool n_Connect_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ZpSDK.ZpSDK.ZpBluetoothPrinter __this = global::Java.Lang.Object.GetObject<global::ZpSDK.ZpSDK.ZpBluetoothPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer: the string reference belongs to the Java caller, so it is only read
			// here.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.Connect (p0);
		}
#pragma warning restore 0169

		static IntPtr id_connect_Ljava_lang_String_;
		/// <summary>
		/// Calls Java connect with the string p0 and returns its boolean result; what the string
		/// holds and when connecting succeeds is decided by the Java implementation.
		/// </summary>
		[Register ("connect", "(Ljava/lang/String;)Z", "GetConnect_Ljava_lang_String_Handler")]
		public virtual unsafe bool Connect (string p0)
		{
			if (id_connect_Ljava_lang_String_ == IntPtr.Zero)
				id_connect_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "connect", "(Ljava/lang/String;)Z");
			// The C# string is copied into a new Java string local reference, which the finally
			// block deletes whether the call returns or throws, so repeated calls do not fill the
			// JNI local reference table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_connect_Ljava_lang_String_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "connect", "(Ljava/lang/String;)Z"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback pieces for disconnect, which takes no arguments and returns nothing.
		/// </summary>
		static Delegate cb_disconnect;
#pragma warning disable 0169
		static Delegate GetDisconnectHandler ()
		{
			if (cb_disconnect == null)
				cb_disconnect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Disconnect);
			return cb_disconnect;
		}

		static void n_Disconnect (IntPtr jnienv, IntPtr native__this)
		{
			global::ZpSDK.ZpSDK.ZpBluetoothPrinter __this = global::Java.Lang.Object.GetObject<global::ZpSDK.ZpSDK.ZpBluetoothPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Disconnect ();
		}
#pragma warning restore 0169

		static IntPtr id_disconnect;
		/// <summary>
		/// Calls Java disconnect with the same virtual or nonvirtual choice as Status; the finally
		/// block is empty because no argument was converted.
		/// </summary>
		[Register ("disconnect", "()V", "GetDisconnectHandler")]
		public virtual unsafe void Disconnect ()
		{
			if (id_disconnect == IntPtr.Zero)
				id_disconnect = JNIEnv.GetMethodID (class_ref, "disconnect", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_disconnect);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "disconnect", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Callback pieces for drawBarCode; only the third argument needs conversion, the ints and
		/// the boolean arrive as plain values.
		/// </summary>
		static Delegate cb_drawBarCode_IILjava_lang_String_IZII;
#pragma warning disable 0169
		static Delegate GetDrawBarCode_IILjava_lang_String_IZIIHandler ()
		{
			if (cb_drawBarCode_IILjava_lang_String_IZII == null)
				cb_drawBarCode_IILjava_lang_String_IZII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr, int, bool, int, int>) n_DrawBarCode_IILjava_lang_String_IZII);
			return cb_drawBarCode_IILjava_lang_String_IZII;
		}

		static void n_DrawBarCode_IILjava_lang_String_IZII (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2, int p3, bool p4, int p5, int p6)
		{
			global::ZpSDK.ZpSDK.ZpBluetoothPrinter __this = global::Java.Lang.Object.GetObject<global::ZpSDK.ZpSDK.ZpBluetoothPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.DrawBarCode (p0, p1, p2, p3, p4, p5, p6);
		}
#pragma warning restore 0169

		static IntPtr id_drawBarCode_IILjava_lang_String_IZII;
		/// <summary>
		/// Passes seven values to Java drawBarCode in the order of its signature: int, int, String,
		/// int, boolean, int, int. The JValue slots must keep that order, since JNI matches them to
		/// parameters by position only.
		/// </summary>
		[Register ("drawBarCode", "(IILjava/lang/String;IZII)V", "GetDrawBarCode_IILjava_lang_String_IZIIHandler")]
		public virtual unsafe void DrawBarCode (int p0, int p1, string p2, int p3, bool p4, int p5, int p6)
		{
			if (id_drawBarCode_IILjava_lang_String_IZII == IntPtr.Zero)
				id_drawBarCode_IILjava_lang_String_IZII = JNIEnv.GetMethodID (class_ref, "drawBarCode", "(IILjava/lang/String;IZII)V");
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// One JValue per Java parameter; the string slot holds the local reference made
				// above, not the C# string.
				JValue* __args = stackalloc JValue [7];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				__args [6] = new JValue (p6);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_drawBarCode_IILjava_lang_String_IZII, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "drawBarCode", "(IILjava/lang/String;IZII)V"), __args);
			} finally {
				// Released after the call in the finally block, as in Connect.
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Callback pieces for drawLine, whose five ints and one boolean need no conversion.
		/// </summary>
		static Delegate cb_drawLine_IIIIIZ;
#pragma warning disable 0169
		static Delegate GetDrawLine_IIIIIZHandler ()
		{
			if (cb_drawLine_IIIIIZ == null)
				cb_drawLine_IIIIIZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, int, bool>) n_DrawLine_IIIIIZ);
			return cb_drawLine_IIIIIZ;
		}

		static void n_DrawLine_IIIIIZ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, int p4, bool p5)
		{
			global::ZpSDK.ZpSDK.ZpBluetoothPrinter __this = global::Java.Lang.Object.GetObject<global::ZpSDK.ZpSDK.ZpBluetoothPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DrawLine (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169

		static IntPtr id_drawLine_IIIIIZ;
		/// <summary>
		/// Calls Java drawLine with p0 to p5 in signature order, five ints then a boolean; no local
		/// reference is created, so the finally block is empty.
		/// </summary>
		[Register ("drawLine", "(IIIIIZ)V", "GetDrawLine_IIIIIZHandler")]
		public virtual unsafe void DrawLine (int p0, int p1, int p2, int p3, int p4, bool p5)
		{
			if (id_drawLine_IIIIIZ == IntPtr.Zero)
				id_drawLine_IIIIIZ = JNIEnv.GetMethodID (class_ref, "drawLine", "(IIIIIZ)V");
			try {
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_drawLine_IIIIIZ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "drawLine", "(IIIIIZ)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback pieces for the ten-argument drawText overload; its fifth argument is the only
		/// string.
		/// </summary>
		static Delegate cb_drawText_IIIILjava_lang_String_IIIZZ;
#pragma warning disable 0169
		static Delegate GetDrawText_IIIILjava_lang_String_IIIZZHandler ()
		{
			if (cb_drawText_IIIILjava_lang_String_IIIZZ == null)
				cb_drawText_IIIILjava_lang_String_IIIZZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, IntPtr, int, int, int, bool, bool>) n_DrawText_IIIILjava_lang_String_IIIZZ);
			return cb_drawText_IIIILjava_lang_String_IIIZZ;
		}

		static void n_DrawText_IIIILjava_lang_String_IIIZZ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, IntPtr native_p4, int p5, int p6, int p7, bool p8, bool p9)
		{
			global::ZpSDK.ZpSDK.ZpBluetoothPrinter __this = global::Java.Lang.Object.GetObject<global::ZpSDK.ZpSDK.ZpBluetoothPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.DrawText (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9);
		}
#pragma warning restore 0169

		static IntPtr id_drawText_IIIILjava_lang_String_IIIZZ;
		/// <summary>
		/// Ten-argument drawText: four ints, a String, three ints and two booleans, sent in that
		/// order. It and the eight-argument overload below are separate Java methods with different
		/// signatures, each with its own cached ID and delegate.
		/// </summary>
		[Register ("drawText", "(IIIILjava/lang/String;IIIZZ)V", "GetDrawText_IIIILjava_lang_String_IIIZZHandler")]
		public virtual unsafe void DrawText (int p0, int p1, int p2, int p3, string p4, int p5, int p6, int p7, bool p8, bool p9)
		{
			if (id_drawText_IIIILjava_lang_String_IIIZZ == IntPtr.Zero)
				id_drawText_IIIILjava_lang_String_IIIZZ = JNIEnv.GetMethodID (class_ref, "drawText", "(IIIILjava/lang/String;IIIZZ)V");
			// Local reference for the text, deleted in finally after the call.
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				JValue* __args = stackalloc JValue [10];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (native_p4);
				__args [5] = new JValue (p5);
				__args [6] = new JValue (p6);
				__args [7] = new JValue (p7);
				__args [8] = new JValue (p8);
				__args [9] = new JValue (p9);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_drawText_IIIILjava_lang_String_IIIZZ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "drawText", "(IIIILjava/lang/String;IIIZZ)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		/// <summary>
		/// Callback pieces for the eight-argument drawText overload, whose third argument is the
		/// string.
		/// </summary>
		static Delegate cb_drawText_IILjava_lang_String_IIIZZ;
#pragma warning disable 0169
		static Delegate GetDrawText_IILjava_lang_String_IIIZZHandler ()
		{
			if (cb_drawText_IILjava_lang_String_IIIZZ == null)
				cb_drawText_IILjava_lang_String_IIIZZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr, int, int, int, bool, bool>) n_DrawText_IILjava_lang_String_IIIZZ);
			return cb_drawText_IILjava_lang_String_IIIZZ;
		}

		static void n_DrawText_IILjava_lang_String_IIIZZ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2, int p3, int p4, int p5, bool p6, bool p7)
		{
			global::ZpSDK.ZpSDK.ZpBluetoothPrinter __this = global::Java.Lang.Object.GetObject<global::ZpSDK.ZpSDK.ZpBluetoothPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.DrawText (p0, p1, p2, p3, p4, p5, p6, p7);
		}
#pragma warning restore 0169

		static IntPtr id_drawText_IILjava_lang_String_IIIZZ;
		/// <summary>
		/// Eight-argument drawText: two ints, a String, three ints and two booleans; C# picks this
		/// or the ten-argument overload by argument count and types, and each maps to its own Java
		/// signature.
		/// </summary>
		[Register ("drawText", "(IILjava/lang/String;IIIZZ)V", "GetDrawText_IILjava_lang_String_IIIZZHandler")]
		public virtual unsafe void DrawText (int p0, int p1, string p2, int p3, int p4, int p5, bool p6, bool p7)
		{
			if (id_drawText_IILjava_lang_String_IIIZZ == IntPtr.Zero)
				id_drawText_IILjava_lang_String_IIIZZ = JNIEnv.GetMethodID (class_ref, "drawText", "(IILjava/lang/String;IIIZZ)V");
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [8];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				__args [6] = new JValue (p6);
				__args [7] = new JValue (p7);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_drawText_IILjava_lang_String_IIIZZ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "drawText", "(IILjava/lang/String;IIIZZ)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Callback pieces for pageSetup, which takes two ints and returns nothing.
		/// </summary>
		static Delegate cb_pageSetup_II;
#pragma warning disable 0169
		static Delegate GetPageSetup_IIHandler ()
		{
			if (cb_pageSetup_II == null)
				cb_pageSetup_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_PageSetup_II);
			return cb_pageSetup_II;
		}

		static void n_PageSetup_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::ZpSDK.ZpSDK.ZpBluetoothPrinter __this = global::Java.Lang.Object.GetObject<global::ZpSDK.ZpSDK.ZpBluetoothPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PageSetup (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_pageSetup_II;
		/// <summary>
		/// Calls Java pageSetup with two ints; nothing is converted, so nothing is released.
		/// </summary>
		[Register ("pageSetup", "(II)V", "GetPageSetup_IIHandler")]
		public virtual unsafe void PageSetup (int p0, int p1)
		{
			if (id_pageSetup_II == IntPtr.Zero)
				id_pageSetup_II = JNIEnv.GetMethodID (class_ref, "pageSetup", "(II)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_pageSetup_II, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pageSetup", "(II)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback pieces for print, which returns a boolean to Java.
		/// </summary>
		static Delegate cb_print_II;
#pragma warning disable 0169
		static Delegate GetPrint_IIHandler ()
		{
			if (cb_print_II == null)
				cb_print_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, bool>) n_Print_II);
			return cb_print_II;
		}

		static bool n_Print_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::ZpSDK.ZpSDK.ZpBluetoothPrinter __this = global::Java.Lang.Object.GetObject<global::ZpSDK.ZpSDK.ZpBluetoothPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Print (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_print_II;
		/// <summary>
		/// Calls Java print with two ints and returns its boolean result unchanged.
		/// </summary>
		[Register ("print", "(II)Z", "GetPrint_IIHandler")]
		public virtual unsafe bool Print (int p0, int p1)
		{
			if (id_print_II == IntPtr.Zero)
				id_print_II = JNIEnv.GetMethodID (class_ref, "print", "(II)Z");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_print_II, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "print", "(II)Z"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback pieces for printerStatus; the callback hands Java a new Java string made from
		/// the managed result.
		/// </summary>
		static Delegate cb_printerStatus;
#pragma warning disable 0169
		static Delegate GetPrinterStatusHandler ()
		{
			if (cb_printerStatus == null)
				cb_printerStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_PrinterStatus);
			return cb_printerStatus;
		}

		static IntPtr n_PrinterStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::ZpSDK.ZpSDK.ZpBluetoothPrinter __this = global::Java.Lang.Object.GetObject<global::ZpSDK.ZpSDK.ZpBluetoothPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string created here is returned to Java as the method result.
			return JNIEnv.NewString (__this.PrinterStatus ());
		}
#pragma warning restore 0169

		static IntPtr id_printerStatus;
		/// <summary>
		/// Returns the Java printerStatus string as a C# string; TransferLocalRef lets GetString
		/// release the local reference of the returned Java string after copying it.
		/// </summary>
		[Register ("printerStatus", "()Ljava/lang/String;", "GetPrinterStatusHandler")]
		public virtual unsafe string PrinterStatus ()
		{
			if (id_printerStatus == IntPtr.Zero)
				id_printerStatus = JNIEnv.GetMethodID (class_ref, "printerStatus", "()Ljava/lang/String;");
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_printerStatus), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printerStatus", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
}
