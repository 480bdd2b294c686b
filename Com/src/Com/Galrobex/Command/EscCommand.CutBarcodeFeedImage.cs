/*
 * Exposes a set of Java methods of EscCommand to managed code over JNI, and lets managed
 * subclasses override them. Managed-to-Java calls share one path: look up and cache the method ID
 * in a static id_ field, pack the arguments into a stack-allocated JValue buffer, then make either
 * a virtual or a nonvirtual JNI call depending on the runtime type. Java-to-managed calls go
 * through a cached delegate for each method. That delegate's static n_ callback rebuilds the
 * managed object and its arguments from JNI handles, then calls the public virtual method. Strings
 * and arrays create local references that are freed in finally blocks, and object arguments are
 * kept alive until the Java call returns.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Galrobex.Command {
	partial class EscCommand {
		/// <summary>
		/// Binds to the Java method addCutPaper with JNI signature ()V, meaning it takes no
		/// arguments and returns void; the third argument names the static method that supplies the
		/// callback delegate for managed overrides.
		/// </summary>
		[Register ("addCutPaper", "()V", "GetAddCutPaperHandler")]
		public virtual void AddCutPaper ()
		{
			// IntPtr.Zero means the ID has not been looked up yet, so only the first call pays for
			// GetMethodID and later calls reuse the cached value.
			if (id_addCutPaper == IntPtr.Zero)
				id_addCutPaper = JNIEnv.GetMethodID (class_ref, "addCutPaper", "()V");
			try {

				// If the runtime type is exactly the bound type, a normal virtual JNI call runs
				// the Java implementation or any Java override. For a managed subclass, the call
				// is made nonvirtually against ThresholdClass, so the Java implementation runs
				// instead of dispatching back into the managed override and recursing. The
				// nonvirtual method ID is looked up on every call rather than cached.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addCutPaper);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addCutPaper", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Holds the callback delegate once it is built; keeping it in a static field keeps it
		/// reachable for as long as native code may hold a pointer to it.
		/// </summary>
		static Delegate cb_addDownloadNvBitImage_arrayLandroid_graphics_Bitmap_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for n_AddDownloadNvBitImage only on the first request and returns
		/// the same instance afterwards; the Register attribute on AddDownloadNvBitImage names this
		/// method.
		/// </summary>
		static Delegate GetAddDownloadNvBitImage_arrayLandroid_graphics_Bitmap_Handler ()
		{
			if (cb_addDownloadNvBitImage_arrayLandroid_graphics_Bitmap_ == null)
				cb_addDownloadNvBitImage_arrayLandroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddDownloadNvBitImage_arrayLandroid_graphics_Bitmap_);
			return cb_addDownloadNvBitImage_arrayLandroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Runs when Java calls addDownloadNvBitImage on an object whose managed class overrides
		/// it. DoNotTransfer leaves the incoming references owned by the JNI caller, so this method
		/// never deletes them.
		/// </summary>
		static void n_AddDownloadNvBitImage_arrayLandroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galrobex.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java Bitmap array is turned into a managed array of wrappers, and the managed
			// override receives that array instead of the Java one.
			global::Android.Graphics.Bitmap[] p0 = (global::Android.Graphics.Bitmap[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Android.Graphics.Bitmap));
			__this.AddDownloadNvBitImage (p0);
			// After the override returns, the elements are copied back into the Java array, so
			// slots the managed code replaced are seen by the Java caller; a null p0 skips the
			// copy.
			if (p0 != null)
				JNIEnv.CopyArray<global::Android.Graphics.Bitmap>(p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature ([Landroid/graphics/Bitmap;)V takes a Java array of
		/// android.graphics.Bitmap and returns void.
		/// </summary>
		[Register ("addDownloadNvBitImage", "([Landroid/graphics/Bitmap;)V", "GetAddDownloadNvBitImage_arrayLandroid_graphics_Bitmap_Handler")]
		public virtual unsafe void AddDownloadNvBitImage (global::Android.Graphics.Bitmap[] p0)
		{
			if (id_addDownloadNvBitImage_arrayLandroid_graphics_Bitmap_ == IntPtr.Zero)
				id_addDownloadNvBitImage_arrayLandroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "addDownloadNvBitImage", "([Landroid/graphics/Bitmap;)V");
			// NewArray creates a Java array holding p0's elements and returns a local reference
			// that this method owns and must release.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				// One JValue per Java parameter, in signature order; the buffer lives on this
				// method's stack frame and is gone when the method returns.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addDownloadNvBitImage_arrayLandroid_graphics_Bitmap_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addDownloadNvBitImage", "([Landroid/graphics/Bitmap;)V"), __args);
			} finally {
				// Changes Java made to the array's elements are copied back into p0 before the
				// local reference is deleted, because the copy needs the reference; both steps are
				// skipped when p0 is null.
				if (p0 != null) {
					JNIEnv.CopyArray<global::Android.Graphics.Bitmap>(native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps p0 reachable until the Java call has finished, so the collector cannot
				// reclaim the managed array or its wrappers while Java still uses their handles.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for addEAN13, created on the first request.
		/// </summary>
		static Delegate cb_addEAN13_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate for n_AddEAN13_Ljava_lang_String_, in the same way as the
		/// other handler getters.
		/// </summary>
		static Delegate GetAddEAN13_Ljava_lang_String_Handler ()
		{
			if (cb_addEAN13_Ljava_lang_String_ == null)
				cb_addEAN13_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddEAN13_Ljava_lang_String_);
			return cb_addEAN13_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java String is copied into a managed string, so nothing needs to be copied back
		/// after the override runs.
		/// </summary>
		static void n_AddEAN13_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galrobex.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddEAN13 (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature (Ljava/lang/String;)V takes one java.lang.String and returns void.
		/// </summary>
		[Register ("addEAN13", "(Ljava/lang/String;)V", "GetAddEAN13_Ljava_lang_String_Handler")]
		public virtual unsafe void AddEAN13 (string p0)
		{
			if (id_addEAN13_Ljava_lang_String_ == IntPtr.Zero)
				id_addEAN13_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addEAN13", "(Ljava/lang/String;)V");
			// NewString creates a Java String holding a copy of p0 and returns a local reference
			// that this method owns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addEAN13_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addEAN13", "(Ljava/lang/String;)V"), __args);
			} finally {
				// The reference is deleted in finally, so its local-reference slot is freed
				// whether the Java method returns normally or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for addEAN8; the flow below is the same string-argument flow as
		/// AddEAN13.
		/// </summary>
		static Delegate cb_addEAN8_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for n_AddEAN8_Ljava_lang_String_ on the first request and reuses it
		/// afterwards.
		/// </summary>
		static Delegate GetAddEAN8_Ljava_lang_String_Handler ()
		{
			if (cb_addEAN8_Ljava_lang_String_ == null)
				cb_addEAN8_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddEAN8_Ljava_lang_String_);
			return cb_addEAN8_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java String to a managed string and passes it to the possibly overridden
		/// AddEAN8.
		/// </summary>
		static void n_AddEAN8_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galrobex.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddEAN8 (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds addEAN8 with the same (Ljava/lang/String;)V shape as addEAN13.
		/// </summary>
		[Register ("addEAN8", "(Ljava/lang/String;)V", "GetAddEAN8_Ljava_lang_String_Handler")]
		public virtual unsafe void AddEAN8 (string p0)
		{
			if (id_addEAN8_Ljava_lang_String_ == IntPtr.Zero)
				id_addEAN8_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addEAN8", "(Ljava/lang/String;)V");
			// This is a local reference owned here and released in the finally below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addEAN8_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addEAN8", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// The delegate type carries the JNIEnv pointer, this, the FOOT handle and two Java bytes,
		/// in that order.
		/// </summary>
		static Delegate cb_addGeneratePlus_Lcom_galrobex_command_TscCommand_FOOT_BB;
#pragma warning disable 0169
		static Delegate GetAddGeneratePlus_Lcom_galrobex_command_TscCommand_FOOT_BBHandler ()
		{
			if (cb_addGeneratePlus_Lcom_galrobex_command_TscCommand_FOOT_BB == null)
				cb_addGeneratePlus_Lcom_galrobex_command_TscCommand_FOOT_BB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, sbyte, sbyte>) n_AddGeneratePlus_Lcom_galrobex_command_TscCommand_FOOT_BB);
			return cb_addGeneratePlus_Lcom_galrobex_command_TscCommand_FOOT_BB;
		}

		/// <summary>
		/// The FOOT handle is wrapped by GetObject, which needs no JNIEnv argument; the two bytes
		/// arrive as sbyte and are passed through unchanged.
		/// </summary>
		static void n_AddGeneratePlus_Lcom_galrobex_command_TscCommand_FOOT_BB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, sbyte p1, sbyte p2)
		{
			global::Com.Galrobex.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galrobex.Command.TscCommand.FOOT p0 = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.FOOT> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddGeneratePlus (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// In the signature, TscCommand$FOOT is the nested Java class FOOT of TscCommand, and BB is
		/// two Java bytes.
		/// </summary>
		[Register ("addGeneratePlus", "(Lcom/galrobex/command/TscCommand$FOOT;BB)V", "GetAddGeneratePlus_Lcom_galrobex_command_TscCommand_FOOT_BBHandler")]
		public virtual unsafe void AddGeneratePlus (global::Com.Galrobex.Command.TscCommand.FOOT p0, sbyte p1, sbyte p2)
		{
			if (id_addGeneratePlus_Lcom_galrobex_command_TscCommand_FOOT_BB == IntPtr.Zero)
				id_addGeneratePlus_Lcom_galrobex_command_TscCommand_FOOT_BB = JNIEnv.GetMethodID (class_ref, "addGeneratePlus", "(Lcom/galrobex/command/TscCommand$FOOT;BB)V");
			try {
				// Three JValues in signature order: the FOOT object, then the two bytes. JValue
				// takes p0's existing JNI handle, so no local reference is created and none has to
				// be deleted.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addGeneratePlus_Lcom_galrobex_command_TscCommand_FOOT_BB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addGeneratePlus", "(Lcom/galrobex/command/TscCommand$FOOT;BB)V"), __args);
			} finally {
				// Keeps the FOOT wrapper alive so its handle stays valid for the whole Java call.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for addGeneratePluseAtRealtime, which takes a FOOT object and a
		/// single byte.
		/// </summary>
		static Delegate cb_addGeneratePluseAtRealtime_Lcom_galrobex_command_TscCommand_FOOT_B;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first request, using the same lazy caching as the other
		/// handler getters.
		/// </summary>
		static Delegate GetAddGeneratePluseAtRealtime_Lcom_galrobex_command_TscCommand_FOOT_BHandler ()
		{
			if (cb_addGeneratePluseAtRealtime_Lcom_galrobex_command_TscCommand_FOOT_B == null)
				cb_addGeneratePluseAtRealtime_Lcom_galrobex_command_TscCommand_FOOT_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, sbyte>) n_AddGeneratePluseAtRealtime_Lcom_galrobex_command_TscCommand_FOOT_B);
			return cb_addGeneratePluseAtRealtime_Lcom_galrobex_command_TscCommand_FOOT_B;
		}

		/// <summary>
		/// Wraps the FOOT handle and passes the byte straight to the possibly overridden managed
		/// method.
		/// </summary>
		static void n_AddGeneratePluseAtRealtime_Lcom_galrobex_command_TscCommand_FOOT_B (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, sbyte p1)
		{
			global::Com.Galrobex.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galrobex.Command.TscCommand.FOOT p0 = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.FOOT> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddGeneratePluseAtRealtime (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature (Lcom/galrobex/command/TscCommand$FOOT;B)V matches AddGeneratePlus except
		/// that it takes one byte instead of two.
		/// </summary>
		[Register ("addGeneratePluseAtRealtime", "(Lcom/galrobex/command/TscCommand$FOOT;B)V", "GetAddGeneratePluseAtRealtime_Lcom_galrobex_command_TscCommand_FOOT_BHandler")]
		public virtual unsafe void AddGeneratePluseAtRealtime (global::Com.Galrobex.Command.TscCommand.FOOT p0, sbyte p1)
		{
			if (id_addGeneratePluseAtRealtime_Lcom_galrobex_command_TscCommand_FOOT_B == IntPtr.Zero)
				id_addGeneratePluseAtRealtime_Lcom_galrobex_command_TscCommand_FOOT_B = JNIEnv.GetMethodID (class_ref, "addGeneratePluseAtRealtime", "(Lcom/galrobex/command/TscCommand$FOOT;B)V");
			try {
				// Two JValues: the FOOT handle at index 0 and the byte at index 1.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addGeneratePluseAtRealtime_Lcom_galrobex_command_TscCommand_FOOT_B, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addGeneratePluseAtRealtime", "(Lcom/galrobex/command/TscCommand$FOOT;B)V"), __args);
			} finally {
				// Holds p0 until the call completes, because only its raw handle was placed in the
				// argument buffer.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for the argument-less addHorTab.
		/// </summary>
		static Delegate cb_addHorTab;
#pragma warning disable 0169
		static Delegate GetAddHorTabHandler ()
		{
			if (cb_addHorTab == null)
				cb_addHorTab = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddHorTab);
			return cb_addHorTab;
		}

		/// <summary>
		/// With no arguments to convert, the callback only looks up the managed object and calls
		/// its virtual method.
		/// </summary>
		static void n_AddHorTab (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galrobex.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddHorTab ();
		}
#pragma warning restore 0169

		/// <summary>
		/// With no parameters there is no JValue buffer and nothing to release, so the method is
		/// not marked unsafe and the finally block is empty.
		/// </summary>
		[Register ("addHorTab", "()V", "GetAddHorTabHandler")]
		public virtual void AddHorTab ()
		{
			if (id_addHorTab == IntPtr.Zero)
				id_addHorTab = JNIEnv.GetMethodID (class_ref, "addHorTab", "()V");
			try {

				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addHorTab);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addHorTab", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for addITF, which follows the same string pattern as AddEAN13.
		/// </summary>
		static Delegate cb_addITF_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAddITF_Ljava_lang_String_Handler ()
		{
			if (cb_addITF_Ljava_lang_String_ == null)
				cb_addITF_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddITF_Ljava_lang_String_);
			return cb_addITF_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java String into a managed string before calling the virtual AddITF.
		/// </summary>
		static void n_AddITF_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galrobex.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddITF (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature (Ljava/lang/String;)V takes one java.lang.String and returns void.
		/// </summary>
		[Register ("addITF", "(Ljava/lang/String;)V", "GetAddITF_Ljava_lang_String_Handler")]
		public virtual unsafe void AddITF (string p0)
		{
			if (id_addITF_Ljava_lang_String_ == IntPtr.Zero)
				id_addITF_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addITF", "(Ljava/lang/String;)V");
			// A local reference to a new Java String, released in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addITF_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addITF", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for the argument-less addInitializePrinter.
		/// </summary>
		static Delegate cb_addInitializePrinter;
#pragma warning disable 0169
		static Delegate GetAddInitializePrinterHandler ()
		{
			if (cb_addInitializePrinter == null)
				cb_addInitializePrinter = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddInitializePrinter);
			return cb_addInitializePrinter;
		}

		static void n_AddInitializePrinter (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galrobex.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddInitializePrinter ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Uses the argument-less call overloads, so no JValue buffer is needed.
		/// </summary>
		[Register ("addInitializePrinter", "()V", "GetAddInitializePrinterHandler")]
		public virtual void AddInitializePrinter ()
		{
			if (id_addInitializePrinter == IntPtr.Zero)
				id_addInitializePrinter = JNIEnv.GetMethodID (class_ref, "addInitializePrinter", "()V");
			try {

				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addInitializePrinter);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addInitializePrinter", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for addPrintAndFeedLines, whose only argument is a Java byte
		/// received as sbyte.
		/// </summary>
		static Delegate cb_addPrintAndFeedLines_B;
#pragma warning disable 0169
		static Delegate GetAddPrintAndFeedLines_BHandler ()
		{
			if (cb_addPrintAndFeedLines_B == null)
				cb_addPrintAndFeedLines_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_AddPrintAndFeedLines_B);
			return cb_addPrintAndFeedLines_B;
		}

		static void n_AddPrintAndFeedLines_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::Com.Galrobex.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddPrintAndFeedLines (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Java's byte is signed like C#'s sbyte, so p0 ranges from -128 to 127. To send the bit
		/// pattern 0xC8, a caller writes unchecked((sbyte)200), which travels as -56.
		/// </summary>
		[Register ("addPrintAndFeedLines", "(B)V", "GetAddPrintAndFeedLines_BHandler")]
		public virtual unsafe void AddPrintAndFeedLines (sbyte p0)
		{
			if (id_addPrintAndFeedLines_B == IntPtr.Zero)
				id_addPrintAndFeedLines_B = JNIEnv.GetMethodID (class_ref, "addPrintAndFeedLines", "(B)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// A byte goes into the JValue by value, with no reference to create or free, which
				// is why the finally block has nothing to do.
				__args [0] = new JValue (p0);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addPrintAndFeedLines_B, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addPrintAndFeedLines", "(B)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for addPrintAndFeedPaper, which has the same single-byte shape
		/// as addPrintAndFeedLines.
		/// </summary>
		static Delegate cb_addPrintAndFeedPaper_B;
#pragma warning disable 0169
		static Delegate GetAddPrintAndFeedPaper_BHandler ()
		{
			if (cb_addPrintAndFeedPaper_B == null)
				cb_addPrintAndFeedPaper_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_AddPrintAndFeedPaper_B);
			return cb_addPrintAndFeedPaper_B;
		}

		static void n_AddPrintAndFeedPaper_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::Com.Galrobex.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddPrintAndFeedPaper (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature (B)V takes one signed Java byte, so the range is -128 to 127 as in
		/// AddPrintAndFeedLines.
		/// </summary>
		[Register ("addPrintAndFeedPaper", "(B)V", "GetAddPrintAndFeedPaper_BHandler")]
		public virtual unsafe void AddPrintAndFeedPaper (sbyte p0)
		{
			if (id_addPrintAndFeedPaper_B == IntPtr.Zero)
				id_addPrintAndFeedPaper_B = JNIEnv.GetMethodID (class_ref, "addPrintAndFeedPaper", "(B)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addPrintAndFeedPaper_B, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addPrintAndFeedPaper", "(B)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for the argument-less addPrintAndLineFeed.
		/// </summary>
		static Delegate cb_addPrintAndLineFeed;
#pragma warning disable 0169
		static Delegate GetAddPrintAndLineFeedHandler ()
		{
			if (cb_addPrintAndLineFeed == null)
				cb_addPrintAndLineFeed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddPrintAndLineFeed);
			return cb_addPrintAndLineFeed;
		}

		static void n_AddPrintAndLineFeed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galrobex.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddPrintAndLineFeed ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds addPrintAndLineFeed, which takes no parameters and needs no argument buffer.
		/// </summary>
		[Register ("addPrintAndLineFeed", "()V", "GetAddPrintAndLineFeedHandler")]
		public virtual void AddPrintAndLineFeed ()
		{
			if (id_addPrintAndLineFeed == IntPtr.Zero)
				id_addPrintAndLineFeed = JNIEnv.GetMethodID (class_ref, "addPrintAndLineFeed", "()V");
			try {

				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addPrintAndLineFeed);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addPrintAndLineFeed", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for addPrintNvBitmap, whose two byte arguments arrive as sbyte.
		/// </summary>
		static Delegate cb_addPrintNvBitmap_BB;
#pragma warning disable 0169
		static Delegate GetAddPrintNvBitmap_BBHandler ()
		{
			if (cb_addPrintNvBitmap_BB == null)
				cb_addPrintNvBitmap_BB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte, sbyte>) n_AddPrintNvBitmap_BB);
			return cb_addPrintNvBitmap_BB;
		}

		static void n_AddPrintNvBitmap_BB (IntPtr jnienv, IntPtr native__this, sbyte p0, sbyte p1)
		{
			global::Com.Galrobex.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddPrintNvBitmap (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature (BB)V takes two signed Java bytes.
		/// </summary>
		[Register ("addPrintNvBitmap", "(BB)V", "GetAddPrintNvBitmap_BBHandler")]
		public virtual unsafe void AddPrintNvBitmap (sbyte p0, sbyte p1)
		{
			if (id_addPrintNvBitmap_BB == IntPtr.Zero)
				id_addPrintNvBitmap_BB = JNIEnv.GetMethodID (class_ref, "addPrintNvBitmap", "(BB)V");
			try {
				// Two JValues in parameter order, both plain byte values with no references to
				// release.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addPrintNvBitmap_BB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addPrintNvBitmap", "(BB)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for the argument-less addPrintQRCode.
		/// </summary>
		static Delegate cb_addPrintQRCode;
#pragma warning disable 0169
		static Delegate GetAddPrintQRCodeHandler ()
		{
			if (cb_addPrintQRCode == null)
				cb_addPrintQRCode = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddPrintQRCode);
			return cb_addPrintQRCode;
		}

		static void n_AddPrintQRCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galrobex.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddPrintQRCode ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds addPrintQRCode, which has no parameters, so there is no buffer and no cleanup.
		/// </summary>
		[Register ("addPrintQRCode", "()V", "GetAddPrintQRCodeHandler")]
		public virtual void AddPrintQRCode ()
		{
			if (id_addPrintQRCode == IntPtr.Zero)
				id_addPrintQRCode = JNIEnv.GetMethodID (class_ref, "addPrintQRCode", "()V");
			try {

				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addPrintQRCode);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addPrintQRCode", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// The delegate type carries this, a Bitmap handle and two Java ints.
		/// </summary>
		static Delegate cb_addRastBitImage_Landroid_graphics_Bitmap_II;
#pragma warning disable 0169
		static Delegate GetAddRastBitImage_Landroid_graphics_Bitmap_IIHandler ()
		{
			if (cb_addRastBitImage_Landroid_graphics_Bitmap_II == null)
				cb_addRastBitImage_Landroid_graphics_Bitmap_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_AddRastBitImage_Landroid_graphics_Bitmap_II);
			return cb_addRastBitImage_Landroid_graphics_Bitmap_II;
		}

		/// <summary>
		/// The ints arrive as C# int, which has the same 32-bit signed width as Java's int, so they
		/// pass through unchanged.
		/// </summary>
		static void n_AddRastBitImage_Landroid_graphics_Bitmap_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.Galrobex.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject returns a managed Bitmap wrapper for the incoming handle, which remains
			// owned by the Java caller.
			global::Android.Graphics.Bitmap p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddRastBitImage (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature (Landroid/graphics/Bitmap;II)V takes a Bitmap followed by two ints.
		/// </summary>
		[Register ("addRastBitImage", "(Landroid/graphics/Bitmap;II)V", "GetAddRastBitImage_Landroid_graphics_Bitmap_IIHandler")]
		public virtual unsafe void AddRastBitImage (global::Android.Graphics.Bitmap p0, int p1, int p2)
		{
			if (id_addRastBitImage_Landroid_graphics_Bitmap_II == IntPtr.Zero)
				id_addRastBitImage_Landroid_graphics_Bitmap_II = JNIEnv.GetMethodID (class_ref, "addRastBitImage", "(Landroid/graphics/Bitmap;II)V");
			try {
				// JValue stores the Bitmap's existing handle and the two ints by value, so the
				// call creates no local reference.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addRastBitImage_Landroid_graphics_Bitmap_II, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addRastBitImage", "(Landroid/graphics/Bitmap;II)V"), __args);
			} finally {
				// Keeps the Bitmap wrapper reachable until Java has returned, so its handle is not
				// released during the call.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for addSelectCharacterFont, whose argument is an
		/// EscCommand$FONT object.
		/// </summary>
		static Delegate cb_addSelectCharacterFont_Lcom_galrobex_command_EscCommand_FONT_;
#pragma warning disable 0169
		static Delegate GetAddSelectCharacterFont_Lcom_galrobex_command_EscCommand_FONT_Handler ()
		{
			if (cb_addSelectCharacterFont_Lcom_galrobex_command_EscCommand_FONT_ == null)
				cb_addSelectCharacterFont_Lcom_galrobex_command_EscCommand_FONT_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddSelectCharacterFont_Lcom_galrobex_command_EscCommand_FONT_);
			return cb_addSelectCharacterFont_Lcom_galrobex_command_EscCommand_FONT_;
		}

		/// <summary>
		/// Wraps the FONT handle as an EscCommand.FONT and passes it to the possibly overridden
		/// managed method.
		/// </summary>
		static void n_AddSelectCharacterFont_Lcom_galrobex_command_EscCommand_FONT_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galrobex.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galrobex.Command.EscCommand.FONT p0 = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.FONT> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddSelectCharacterFont (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature (Lcom/galrobex/command/EscCommand$FONT;)V takes the nested Java class FONT
		/// of EscCommand.
		/// </summary>
		[Register ("addSelectCharacterFont", "(Lcom/galrobex/command/EscCommand$FONT;)V", "GetAddSelectCharacterFont_Lcom_galrobex_command_EscCommand_FONT_Handler")]
		public virtual unsafe void AddSelectCharacterFont (global::Com.Galrobex.Command.EscCommand.FONT p0)
		{
			if (id_addSelectCharacterFont_Lcom_galrobex_command_EscCommand_FONT_ == IntPtr.Zero)
				id_addSelectCharacterFont_Lcom_galrobex_command_EscCommand_FONT_ = JNIEnv.GetMethodID (class_ref, "addSelectCharacterFont", "(Lcom/galrobex/command/EscCommand$FONT;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// p0's existing handle goes into the buffer directly, with no new local reference.
				__args [0] = new JValue (p0);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addSelectCharacterFont_Lcom_galrobex_command_EscCommand_FONT_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addSelectCharacterFont", "(Lcom/galrobex/command/EscCommand$FONT;)V"), __args);
			} finally {
				// Holds the FONT wrapper until the Java call has finished with its handle.
				GC.KeepAlive (p0);
			}
		}
	}
}
