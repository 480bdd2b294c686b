/*
 * Wraps a Java object of the zpSDK/zpSDK/PrinterInterface type so managed code can call it through
 * IPrinterInterface, and also supplies the callbacks Java uses to call a managed implementation of
 * the same interface. Construction checks the handle against the Java interface and then keeps a
 * global reference to the object's runtime class, which every outgoing call uses to look up its
 * method ID. Each Java method gets a static cached delegate with its getter and n_ function for
 * calls from Java, plus a per-instance method ID field and a public wrapper for calls to Java.
 * String and array arguments become JNI local references before a call and are released or copied
 * back after it. Dispose frees the class reference.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace ZpSDK.ZpSDK {
	/// <summary>
	/// Binds this type to the Java name. DoNotGenerateAcw stops a Java-side wrapper class from
	/// being emitted for it, because it only wraps Java instances that already exist.
	/// </summary>
	[Register ("zpSDK/zpSDK/PrinterInterface", DoNotGenerateAcw=true)]
	internal class IPrinterInterfaceInvoker : global::Java.Lang.Object, global::ZpSDK.ZpSDK.IPrinterInterface {

		/// <summary>
		/// Resolved once when the type is initialized and shared by all instances. Validate uses it
		/// to test whether an incoming handle is an instance of the Java interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("zpSDK/zpSDK/PrinterInterface");

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, which may be an
		/// implementing class rather than the interface itself. Every method ID lookup in this type
		/// goes through it, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a raw handle. transfer says whether the caller's JNI
		/// reference is taken over or left untouched.
		/// </summary>
		public static global::ZpSDK.ZpSDK.IPrinterInterface GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::ZpSDK.ZpSDK.IPrinterInterface> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so a handle of the wrong type is rejected before
		/// the base object is built around it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "zpSDK.zpSDK.PrinterInterface"));
			// The handle is returned unchanged, so it can feed straight into the base constructor.
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and zeroes the field, so a second Dispose skips the
		/// delete instead of freeing the same reference twice. The base disposal runs afterwards.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPrinterInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global so later calls can still use it, and the local is
			// deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Hands class_ref to the Java.Lang.Object base as this object's Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		/// <summary>
		/// Reports this invoker as the managed type paired with that class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IPrinterInterfaceInvoker); }
		}

		/// <summary>
		/// Built on first request and then reused by every instance. It wraps n_GetStatus so Java
		/// can reach a managed implementation.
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
		/// Entry point when Java calls GetStatus on a managed implementation. It finds the managed
		/// peer for native__this without taking over its reference, then returns that peer's
		/// Status.
		/// </summary>
		static int n_GetStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::ZpSDK.ZpSDK.IPrinterInterface __this = global::Java.Lang.Object.GetObject<global::ZpSDK.ZpSDK.IPrinterInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Status;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache, where zero means not yet looked up. It is kept per instance because the
		/// lookup is made against that instance's class_ref.
		/// </summary>
		IntPtr id_GetStatus;
		public int Status {
			get {
				if (id_GetStatus == IntPtr.Zero)
					id_GetStatus = JNIEnv.GetMethodID (class_ref, "GetStatus", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_GetStatus);
			}
		}

		static Delegate cb_Read_arrayBII;
		#pragma warning disable 0169
		static Delegate GetRead_arrayBIIHandler ()
		{
			if (cb_Read_arrayBII == null)
				cb_Read_arrayBII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_Read_arrayBII);
			return cb_Read_arrayBII;
		}

		static void n_Read_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::ZpSDK.ZpSDK.IPrinterInterface __this = global::Java.Lang.Object.GetObject<global::ZpSDK.ZpSDK.IPrinterInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java array into a new managed byte[]. The null check below
			// covers the case where no array was produced.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Read (p0, p1, p2);
			// Copies the managed buffer back into the Java array, so bytes that the managed Read
			// filled in become visible to the Java caller.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The lookup uses the signature ([BII)V, which means a byte array and two ints with no
		/// return value.
		/// </summary>
		IntPtr id_Read_arrayBII;
		public unsafe void Read (byte[] p0, int p1, int p2)
		{
			if (id_Read_arrayBII == IntPtr.Zero)
				id_Read_arrayBII = JNIEnv.GetMethodID (class_ref, "Read", "([BII)V");
			// NewArray makes a Java copy of p0 as a local reference. The Java method writes into
			// that copy, not into p0 directly.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			// Arguments are placed on the stack in the same order as the JNI signature, and the
			// count must match it too. A wrong order or count would pass the wrong values to Java.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_Read_arrayBII, __args);
			// Copies the Java array back into p0, so data that the Java Read stored reaches the
			// caller's buffer. The local reference is freed only after that copy.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_Write_arrayB;
		#pragma warning disable 0169
		static Delegate GetWrite_arrayBHandler ()
		{
			if (cb_Write_arrayB == null)
				cb_Write_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Write_arrayB);
			return cb_Write_arrayB;
		}

		static void n_Write_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ZpSDK.ZpSDK.IPrinterInterface __this = global::Java.Lang.Object.GetObject<global::ZpSDK.ZpSDK.IPrinterInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Write (p0);
			// As with Read, any change the managed implementation made to the buffer is copied
			// back into the Java array.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_Write_arrayB;
		public unsafe void Write (byte[] p0)
		{
			if (id_Write_arrayB == IntPtr.Zero)
				id_Write_arrayB = JNIEnv.GetMethodID (class_ref, "Write", "([B)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_Write_arrayB, __args);
			// The Java array is copied back into p0 as in Read, so a change made on the Java side
			// shows up in the caller's array.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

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
			global::ZpSDK.ZpSDK.IPrinterInterface __this = global::Java.Lang.Object.GetObject<global::ZpSDK.ZpSDK.IPrinterInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the Java string to a managed string. DoNotTransfer leaves the Java
			// reference owned by the JNI caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Connect (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_connect_Ljava_lang_String_;
		public unsafe bool Connect (string p0)
		{
			if (id_connect_Ljava_lang_String_ == IntPtr.Zero)
				id_connect_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "connect", "(Ljava/lang/String;)Z");
			// Creates a Java string as a local reference. It is deleted after the call, once the
			// boolean result is already held in __ret.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_connect_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_disconnect;
		#pragma warning disable 0169
		static Delegate GetDisconnectHandler ()
		{
			if (cb_disconnect == null)
				cb_disconnect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Disconnect);
			return cb_disconnect;
		}

		/// <summary>
		/// Calls from Java with no arguments need only the peer lookup before forwarding.
		/// </summary>
		static void n_Disconnect (IntPtr jnienv, IntPtr native__this)
		{
			global::ZpSDK.ZpSDK.IPrinterInterface __this = global::Java.Lang.Object.GetObject<global::ZpSDK.ZpSDK.IPrinterInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Disconnect ();
		}
#pragma warning restore 0169

		IntPtr id_disconnect;
		/// <summary>
		/// Uses the CallVoidMethod overload without arguments, so no JValue buffer is built.
		/// </summary>
		public void Disconnect ()
		{
			if (id_disconnect == IntPtr.Zero)
				id_disconnect = JNIEnv.GetMethodID (class_ref, "disconnect", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_disconnect);
		}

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
			// Only the String argument needs converting. The ints and the bool arrive as plain
			// values and are forwarded in the same order.
			global::ZpSDK.ZpSDK.IPrinterInterface __this = global::Java.Lang.Object.GetObject<global::ZpSDK.ZpSDK.IPrinterInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.DrawBarCode (p0, p1, p2, p3, p4, p5, p6);
		}
#pragma warning restore 0169

		IntPtr id_drawBarCode_IILjava_lang_String_IZII;
		public unsafe void DrawBarCode (int p0, int p1, string p2, int p3, bool p4, int p5, int p6)
		{
			// The lookup uses (IILjava/lang/String;IZII)V: two ints, a String, an int, a boolean,
			// then two more ints.
			if (id_drawBarCode_IILjava_lang_String_IZII == IntPtr.Zero)
				id_drawBarCode_IILjava_lang_String_IZII = JNIEnv.GetMethodID (class_ref, "drawBarCode", "(IILjava/lang/String;IZII)V");
			// Only the String needs a JNI reference, placed at index 2 to match the signature. It
			// is deleted after the call returns.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [7];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			__args [6] = new JValue (p6);
			JNIEnv.CallVoidMethod  (Handle, id_drawBarCode_IILjava_lang_String_IZII, __args);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		static Delegate cb_drawBox_IIIII;
		#pragma warning disable 0169
		static Delegate GetDrawBox_IIIIIHandler ()
		{
			if (cb_drawBox_IIIII == null)
				cb_drawBox_IIIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, int>) n_DrawBox_IIIII);
			return cb_drawBox_IIIII;
		}

		static void n_DrawBox_IIIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, int p4)
		{
			global::ZpSDK.ZpSDK.IPrinterInterface __this = global::Java.Lang.Object.GetObject<global::ZpSDK.ZpSDK.IPrinterInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DrawBox (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		IntPtr id_drawBox_IIIII;
		/// <summary>
		/// All five arguments are ints with the signature (IIIII)V, so nothing is created or freed
		/// around the call.
		/// </summary>
		public unsafe void DrawBox (int p0, int p1, int p2, int p3, int p4)
		{
			if (id_drawBox_IIIII == IntPtr.Zero)
				id_drawBox_IIIII = JNIEnv.GetMethodID (class_ref, "drawBox", "(IIIII)V");
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			JNIEnv.CallVoidMethod  (Handle, id_drawBox_IIIII, __args);
		}

		static Delegate cb_drawGraphic_IIIILandroid_graphics_Bitmap_;
		#pragma warning disable 0169
		static Delegate GetDrawGraphic_IIIILandroid_graphics_Bitmap_Handler ()
		{
			if (cb_drawGraphic_IIIILandroid_graphics_Bitmap_ == null)
				cb_drawGraphic_IIIILandroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, IntPtr>) n_DrawGraphic_IIIILandroid_graphics_Bitmap_);
			return cb_drawGraphic_IIIILandroid_graphics_Bitmap_;
		}

		static void n_DrawGraphic_IIIILandroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, IntPtr native_p4)
		{
			global::ZpSDK.ZpSDK.IPrinterInterface __this = global::Java.Lang.Object.GetObject<global::ZpSDK.ZpSDK.IPrinterInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps native_p4 in its managed Bitmap peer without taking over the reference.
			global::Android.Graphics.Bitmap p4 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.DrawGraphic (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		IntPtr id_drawGraphic_IIIILandroid_graphics_Bitmap_;
		/// <summary>
		/// The lookup uses (IIIILandroid/graphics/Bitmap;)V: four ints followed by a Bitmap object.
		/// </summary>
		public unsafe void DrawGraphic (int p0, int p1, int p2, int p3, global::Android.Graphics.Bitmap p4)
		{
			if (id_drawGraphic_IIIILandroid_graphics_Bitmap_ == IntPtr.Zero)
				id_drawGraphic_IIIILandroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "drawGraphic", "(IIIILandroid/graphics/Bitmap;)V");
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// The Bitmap goes through as its existing handle. Unlike the string arguments
			// elsewhere, no local reference is created here, so none is deleted.
			__args [4] = new JValue (p4);
			JNIEnv.CallVoidMethod  (Handle, id_drawGraphic_IIIILandroid_graphics_Bitmap_, __args);
		}

		static Delegate cb_drawINVERSE_IIIII;
		#pragma warning disable 0169
		static Delegate GetDrawINVERSE_IIIIIHandler ()
		{
			if (cb_drawINVERSE_IIIII == null)
				cb_drawINVERSE_IIIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, int>) n_DrawINVERSE_IIIII);
			return cb_drawINVERSE_IIIII;
		}

		static void n_DrawINVERSE_IIIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, int p4)
		{
			global::ZpSDK.ZpSDK.IPrinterInterface __this = global::Java.Lang.Object.GetObject<global::ZpSDK.ZpSDK.IPrinterInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DrawINVERSE (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		IntPtr id_drawINVERSE_IIIII;
		/// <summary>
		/// Has the same shape as DrawBox, with signature (IIIII)V, but keeps its own method ID
		/// field because it targets a different Java method.
		/// </summary>
		public unsafe void DrawINVERSE (int p0, int p1, int p2, int p3, int p4)
		{
			if (id_drawINVERSE_IIIII == IntPtr.Zero)
				id_drawINVERSE_IIIII = JNIEnv.GetMethodID (class_ref, "drawINVERSE", "(IIIII)V");
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			JNIEnv.CallVoidMethod  (Handle, id_drawINVERSE_IIIII, __args);
		}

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
			global::ZpSDK.ZpSDK.IPrinterInterface __this = global::Java.Lang.Object.GetObject<global::ZpSDK.ZpSDK.IPrinterInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DrawLine (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169

		IntPtr id_drawLine_IIIIIZ;
		/// <summary>
		/// The lookup uses (IIIIIZ)V: five ints and a boolean. The bool fills JValue slot 5.
		/// </summary>
		public unsafe void DrawLine (int p0, int p1, int p2, int p3, int p4, bool p5)
		{
			if (id_drawLine_IIIIIZ == IntPtr.Zero)
				id_drawLine_IIIIIZ = JNIEnv.GetMethodID (class_ref, "drawLine", "(IIIIIZ)V");
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			JNIEnv.CallVoidMethod  (Handle, id_drawLine_IIIIIZ, __args);
		}

		static Delegate cb_drawQrCode_IILjava_lang_String_III;
		#pragma warning disable 0169
		static Delegate GetDrawQrCode_IILjava_lang_String_IIIHandler ()
		{
			if (cb_drawQrCode_IILjava_lang_String_III == null)
				cb_drawQrCode_IILjava_lang_String_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr, int, int, int>) n_DrawQrCode_IILjava_lang_String_III);
			return cb_drawQrCode_IILjava_lang_String_III;
		}

		static void n_DrawQrCode_IILjava_lang_String_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2, int p3, int p4, int p5)
		{
			global::ZpSDK.ZpSDK.IPrinterInterface __this = global::Java.Lang.Object.GetObject<global::ZpSDK.ZpSDK.IPrinterInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.DrawQrCode (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169

		IntPtr id_drawQrCode_IILjava_lang_String_III;
		/// <summary>
		/// The lookup uses (IILjava/lang/String;III)V. The String sits at index 2, and its local
		/// reference is deleted after the call.
		/// </summary>
		public unsafe void DrawQrCode (int p0, int p1, string p2, int p3, int p4, int p5)
		{
			if (id_drawQrCode_IILjava_lang_String_III == IntPtr.Zero)
				id_drawQrCode_IILjava_lang_String_III = JNIEnv.GetMethodID (class_ref, "drawQrCode", "(IILjava/lang/String;III)V");
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			JNIEnv.CallVoidMethod  (Handle, id_drawQrCode_IILjava_lang_String_III, __args);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		/// <summary>
		/// One of two callbacks for Java overloads named drawText. Each overload needs its own
		/// delegate, handler and n_ function because the argument lists differ.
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
			global::ZpSDK.ZpSDK.IPrinterInterface __this = global::Java.Lang.Object.GetObject<global::ZpSDK.ZpSDK.IPrinterInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// In this 10-argument form the String arrives fifth, as native_p4.
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.DrawText (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each drawText overload keeps a separate method ID because JNI resolves methods by name
		/// and signature together. This one uses (IIIILjava/lang/String;IIIZZ)V.
		/// </summary>
		IntPtr id_drawText_IIIILjava_lang_String_IIIZZ;
		public unsafe void DrawText (int p0, int p1, int p2, int p3, string p4, int p5, int p6, int p7, bool p8, bool p9)
		{
			if (id_drawText_IIIILjava_lang_String_IIIZZ == IntPtr.Zero)
				id_drawText_IIIILjava_lang_String_IIIZZ = JNIEnv.GetMethodID (class_ref, "drawText", "(IIIILjava/lang/String;IIIZZ)V");
			// The String goes into slot 4 of 10 here, while the 8-argument overload below puts it
			// in slot 2.
			IntPtr native_p4 = JNIEnv.NewString (p4);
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
			JNIEnv.CallVoidMethod  (Handle, id_drawText_IIIILjava_lang_String_IIIZZ, __args);
			JNIEnv.DeleteLocalRef (native_p4);
		}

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
			global::ZpSDK.ZpSDK.IPrinterInterface __this = global::Java.Lang.Object.GetObject<global::ZpSDK.ZpSDK.IPrinterInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// In this 8-argument form the String arrives third, as native_p2.
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.DrawText (p0, p1, p2, p3, p4, p5, p6, p7);
		}
#pragma warning restore 0169

		IntPtr id_drawText_IILjava_lang_String_IIIZZ;
		/// <summary>
		/// The lookup uses (IILjava/lang/String;IIIZZ)V: two ints, a String, three ints and two
		/// booleans.
		/// </summary>
		public unsafe void DrawText (int p0, int p1, string p2, int p3, int p4, int p5, bool p6, bool p7)
		{
			if (id_drawText_IILjava_lang_String_IIIZZ == IntPtr.Zero)
				id_drawText_IILjava_lang_String_IIIZZ = JNIEnv.GetMethodID (class_ref, "drawText", "(IILjava/lang/String;IIIZZ)V");
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [8];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			__args [6] = new JValue (p6);
			__args [7] = new JValue (p7);
			JNIEnv.CallVoidMethod  (Handle, id_drawText_IILjava_lang_String_IIIZZ, __args);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		static Delegate cb_feed;
		#pragma warning disable 0169
		static Delegate GetFeedHandler ()
		{
			if (cb_feed == null)
				cb_feed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Feed);
			return cb_feed;
		}

		static void n_Feed (IntPtr jnienv, IntPtr native__this)
		{
			global::ZpSDK.ZpSDK.IPrinterInterface __this = global::Java.Lang.Object.GetObject<global::ZpSDK.ZpSDK.IPrinterInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Feed ();
		}
#pragma warning restore 0169

		IntPtr id_feed;
		/// <summary>
		/// Has no arguments and no result, so the simple CallVoidMethod overload is enough.
		/// </summary>
		public void Feed ()
		{
			if (id_feed == IntPtr.Zero)
				id_feed = JNIEnv.GetMethodID (class_ref, "feed", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_feed);
		}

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
			global::ZpSDK.ZpSDK.IPrinterInterface __this = global::Java.Lang.Object.GetObject<global::ZpSDK.ZpSDK.IPrinterInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PageSetup (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_pageSetup_II;
		/// <summary>
		/// The lookup uses (II)V, with the two ints passed in order.
		/// </summary>
		public unsafe void PageSetup (int p0, int p1)
		{
			if (id_pageSetup_II == IntPtr.Zero)
				id_pageSetup_II = JNIEnv.GetMethodID (class_ref, "pageSetup", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_pageSetup_II, __args);
		}

		static Delegate cb_print_II;
		#pragma warning disable 0169
		static Delegate GetPrint_IIHandler ()
		{
			if (cb_print_II == null)
				cb_print_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, bool>) n_Print_II);
			return cb_print_II;
		}

		/// <summary>
		/// The managed boolean result is returned straight to the Java caller.
		/// </summary>
		static bool n_Print_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::ZpSDK.ZpSDK.IPrinterInterface __this = global::Java.Lang.Object.GetObject<global::ZpSDK.ZpSDK.IPrinterInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Print (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_print_II;
		/// <summary>
		/// The lookup uses (II)Z, and the Java boolean result is returned as is.
		/// </summary>
		public unsafe bool Print (int p0, int p1)
		{
			if (id_print_II == IntPtr.Zero)
				id_print_II = JNIEnv.GetMethodID (class_ref, "print", "(II)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_print_II, __args);
			return __ret;
		}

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
			global::ZpSDK.ZpSDK.IPrinterInterface __this = global::Java.Lang.Object.GetObject<global::ZpSDK.ZpSDK.IPrinterInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString builds a Java string from the managed result and returns its local
			// reference to the Java caller as the method's result.
			return JNIEnv.NewString (__this.PrinterStatus ());
		}
#pragma warning restore 0169

		IntPtr id_printerStatus;
		public string PrinterStatus ()
		{
			if (id_printerStatus == IntPtr.Zero)
				id_printerStatus = JNIEnv.GetMethodID (class_ref, "printerStatus", "()Ljava/lang/String;");
			// CallObjectMethod returns a local reference to a Java string. TransferLocalRef lets
			// GetString convert it and take over that reference, so the wrapper does not hold it
			// after returning.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_printerStatus), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_r_data;
		#pragma warning disable 0169
		static Delegate GetR_dataHandler ()
		{
			if (cb_r_data == null)
				cb_r_data = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_R_data);
			return cb_r_data;
		}

		static IntPtr n_R_data (IntPtr jnienv, IntPtr native__this)
		{
			global::ZpSDK.ZpSDK.IPrinterInterface __this = global::Java.Lang.Object.GetObject<global::ZpSDK.ZpSDK.IPrinterInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Follows the same pattern as n_PrinterStatus: the managed string result becomes a new
			// Java string returned to the caller.
			return JNIEnv.NewString (__this.R_data ());
		}
#pragma warning restore 0169

		IntPtr id_r_data;
		public string R_data ()
		{
			if (id_r_data == IntPtr.Zero)
				id_r_data = JNIEnv.GetMethodID (class_ref, "r_data", "()Ljava/lang/String;");
			// The lookup uses ()Ljava/lang/String;, and the returned local reference is converted
			// and transferred exactly as in PrinterStatus.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_r_data), JniHandleOwnership.TransferLocalRef);
		}

	}
}
