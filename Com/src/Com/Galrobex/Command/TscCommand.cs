/*
 * Exposes a Java class to managed code through JNI. Each managed member looks up and caches a Java
 * method ID, packs its arguments into JValue slots and calls the Java method on the wrapped
 * instance Handle. Calls made from Java go the other way, through static n_ callbacks. The
 * Get...Handler methods named in each Register attribute wrap those callbacks as cached delegates,
 * and the callbacks turn the JNI handles back into managed objects before invoking the virtual
 * member. Every member shares the class reference cached through class_ref, and ThresholdType and
 * ThresholdClass decide per call whether dispatch is virtual or fixed to this Java class.
 */
using System;
using Android.Runtime;

namespace Com.Galrobex.Command;

/// <summary>
/// Java class: com.galrobex.command.TscCommand
/// </summary>
[Register("com/galrobex/command/TscCommand", DoNotGenerateAcw = true)]
public partial class TscCommand : Java.Lang.Object
{
	/// <summary>
	/// Global class reference that JNIEnv.FindClass fills on the first read of class_ref and that
	/// is reused afterward; it stays IntPtr.Zero until then.
	/// </summary>
	internal static IntPtr java_class_handle;
	
	/// <summary>
	/// Every method-ID lookup and every ThresholdClass read goes through this property, so the
	/// class is resolved once by its slash-separated JNI name and the ref field serves all later
	/// calls.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			// Passing the field by ref lets FindClass store the looked-up reference there, so
			// later reads reuse it instead of searching again.
			return JNIEnv.FindClass ("com/galrobex/command/TscCommand", ref java_class_handle);
		}
	}

	/// <summary>
	/// The members below call the Java method virtually only when the runtime type equals
	/// ThresholdType; otherwise they call it non-virtually on this class reference.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}
	
	protected override System.Type ThresholdType {
		get { return typeof (TscCommand); }
	}

	/// <summary>
	/// Wraps a Java instance that already exists, as when a Java object crosses into managed code;
	/// transfer states how the wrapper treats the incoming reference.
	/// </summary>
	protected TscCommand (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	/// <summary>
	/// Method ID of the no-argument Java constructor, looked up only on the path where the object's
	/// type is exactly TscCommand.
	/// </summary>
	static IntPtr id_ctor;
	[Register (".ctor", "()V", "")]
	public unsafe TscCommand () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero Handle means a Java object is already bound to this managed peer, so creating
		// a second Java instance is skipped.
		if (Handle != IntPtr.Zero)
			return;
		try {
			
			// A managed subclass has its own Java counterpart class, so the instance is created
			// from GetType() and the constructor signature; creating it from class_ref would
			// produce the base Java class and lose the subclass overrides.
			if (GetType () != typeof (TscCommand)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Runs the subclass's Java constructor on the object that SetHandle has already
				// bound to this peer.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}
			// Cached lazily: JNI method IDs stay valid while the class is loaded, so one lookup
			// serves every later instance.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Allocation and the constructor call are split so that SetHandle binds the new
			// reference to this peer before the Java constructor runs, and callbacks made during
			// construction find this object; TransferLocalRef lets the peer take over the local
			// reference.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		} finally {
		}
	}
	
	/// <summary>
	/// Method ID for the three-int constructor, cached the same way as id_ctor.
	/// </summary>
	static IntPtr id_ctor_III;
	[Register (".ctor", "(III)V", "")]
	public unsafe TscCommand (int p0, int p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;
		try {
			// The arguments live in a stack buffer that lasts only until the constructor returns.
			// The slot order must match the (III)V descriptor, so p0 fills slot 0, p1 slot 1 and
			// p2 slot 2.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Same subclass split as the no-argument constructor, except that the three packed
			// arguments are passed to both creation steps.
			if (GetType () != typeof (TscCommand)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(III)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(III)V", __args);
				return;
			}
			// This lookup is reached only when the object's type is exactly TscCommand; subclass
			// creation goes through the signature string instead.
			if (id_ctor_III == IntPtr.Zero)
				id_ctor_III = JNIEnv.GetMethodID (class_ref, "<init>", "(III)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_III, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_III, __args);
		} finally {
		}
	}
	
	/// <summary>
	/// Filled once by GetGetCommandHandler and then reused; the static field keeps the delegate
	/// reachable for as long as Java may call through it.
	/// </summary>
	static Delegate cb_getCommand;
	/// <summary>
	/// Named as the connector in the Register attribute on Command, so the runtime asks it for the
	/// delegate when getCommand has to be routed into managed code for an overriding subclass.
	/// </summary>
	static Delegate GetGetCommandHandler ()
	{
		if (cb_getCommand == null)
			cb_getCommand = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCommand);
		return cb_getCommand;
	}

	/// <summary>
	/// Entry point for calls from Java. native__this is a borrowed reference, hence DoNotTransfer,
	/// and the managed peer is looked up from it; the null-forgiving operator assumes such a peer
	/// exists.
	/// </summary>
	static IntPtr n_GetCommand (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Galrobex.Command.TscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The result goes back to Java as a separate local reference, so the managed Vector keeps
		// its own handle.
		return JNIEnv.ToLocalJniHandle (__this.Command);
	}

	/// <summary>
	/// Method ID for getCommand, filled on the first read of Command.
	/// </summary>
	static IntPtr id_getCommand;
	/// <summary>
	/// Wraps whatever Java getCommand returns, and the type allows null.
	/// </summary>
	public virtual unsafe global::Java.Util.Vector? Command {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.command']/class[@name='TscCommand']/method[@name='getCommand' and count(parameter)=0]"
		[Register ("getCommand", "()Ljava/util/Vector;", "GetGetCommandHandler")]
		get {
			if (id_getCommand == IntPtr.Zero)
				id_getCommand = JNIEnv.GetMethodID (class_ref, "getCommand", "()Ljava/util/Vector;");
			try {
				// For an exact TscCommand a virtual call is correct. For a subclass, a virtual
				// call could land in the subclass override through n_GetCommand and loop, so the
				// Java body is called non-virtually with a method ID that is looked up again on
				// each call. TransferLocalRef lets the wrapper own the returned reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Util.Vector> (JNIEnv.CallObjectMethod  (Handle, id_getCommand), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Util.Vector> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCommand", "()Ljava/util/Vector;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	/// <summary>
	/// Callback delegate for add1DBarcode. The long suffix spells out the seven parameter types of
	/// the JNI descriptor, with its slashes, $ and ; turned into underscores, so each overload with
	/// different parameters gets its own fields.
	/// </summary>
	static Delegate cb_add1DBarcode_IILcom_galrobex_command_TscCommand_BARCODETYPE_ILcom_galrobex_command_TscCommand_READABEL_Lcom_galrobex_command_TscCommand_ROTATION_Ljava_lang_String_;
	static Delegate GetAdd1DBarcode_IILcom_galrobex_command_TscCommand_BARCODETYPE_ILcom_galrobex_command_TscCommand_READABEL_Lcom_galrobex_command_TscCommand_ROTATION_Ljava_lang_String_Handler ()
	{
		if (cb_add1DBarcode_IILcom_galrobex_command_TscCommand_BARCODETYPE_ILcom_galrobex_command_TscCommand_READABEL_Lcom_galrobex_command_TscCommand_ROTATION_Ljava_lang_String_ == null)
			cb_add1DBarcode_IILcom_galrobex_command_TscCommand_BARCODETYPE_ILcom_galrobex_command_TscCommand_READABEL_Lcom_galrobex_command_TscCommand_ROTATION_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_Add1DBarcode_IILcom_galrobex_command_TscCommand_BARCODETYPE_ILcom_galrobex_command_TscCommand_READABEL_Lcom_galrobex_command_TscCommand_ROTATION_Ljava_lang_String_);
		return cb_add1DBarcode_IILcom_galrobex_command_TscCommand_BARCODETYPE_ILcom_galrobex_command_TscCommand_READABEL_Lcom_galrobex_command_TscCommand_ROTATION_Ljava_lang_String_;
	}

	/// <summary>
	/// The object parameters arrive as JNI handles and are wrapped with DoNotTransfer because Java
	/// still owns those references. native_p6 is copied into a managed string, and the ints pass
	/// through unchanged in their positions p0 to p6.
	/// </summary>
	static void n_Add1DBarcode_IILcom_galrobex_command_TscCommand_BARCODETYPE_ILcom_galrobex_command_TscCommand_READABEL_Lcom_galrobex_command_TscCommand_ROTATION_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2, int p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6)
	{
		global::Com.Galrobex.Command.TscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Galrobex.Command.TscCommand.BARCODETYPE? p2 = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.BARCODETYPE> (native_p2, JniHandleOwnership.DoNotTransfer);
		global::Com.Galrobex.Command.TscCommand.READABEL? p4 = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.READABEL> (native_p4, JniHandleOwnership.DoNotTransfer);
		global::Com.Galrobex.Command.TscCommand.ROTATION? p5 = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.ROTATION> (native_p5, JniHandleOwnership.DoNotTransfer);
		string? p6 = JNIEnv.GetString (native_p6, JniHandleOwnership.DoNotTransfer);
		__this.Add1DBarcode (p0, p1, p2, p3, p4, p5, p6);
	}

	static IntPtr id_add1DBarcode_IILcom_galrobex_command_TscCommand_BARCODETYPE_ILcom_galrobex_command_TscCommand_READABEL_Lcom_galrobex_command_TscCommand_ROTATION_Ljava_lang_String_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.command']/class[@name='TscCommand']/method[@name='add1DBarcode' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='com.galrobex.command.TscCommand.BARCODETYPE'] and parameter[4][@type='int'] and parameter[5][@type='com.galrobex.command.TscCommand.READABEL'] and parameter[6][@type='com.galrobex.command.TscCommand.ROTATION'] and parameter[7][@type='java.lang.String']]"
	[Register ("add1DBarcode", "(IILcom/galrobex/command/TscCommand$BARCODETYPE;ILcom/galrobex/command/TscCommand$READABEL;Lcom/galrobex/command/TscCommand$ROTATION;Ljava/lang/String;)V", "GetAdd1DBarcode_IILcom_galrobex_command_TscCommand_BARCODETYPE_ILcom_galrobex_command_TscCommand_READABEL_Lcom_galrobex_command_TscCommand_ROTATION_Ljava_lang_String_Handler")]
	public virtual unsafe void Add1DBarcode (int p0, int p1, global::Com.Galrobex.Command.TscCommand.BARCODETYPE? p2, int p3, global::Com.Galrobex.Command.TscCommand.READABEL? p4, global::Com.Galrobex.Command.TscCommand.ROTATION? p5, string? p6)
	{
		if (id_add1DBarcode_IILcom_galrobex_command_TscCommand_BARCODETYPE_ILcom_galrobex_command_TscCommand_READABEL_Lcom_galrobex_command_TscCommand_ROTATION_Ljava_lang_String_ == IntPtr.Zero)
			id_add1DBarcode_IILcom_galrobex_command_TscCommand_BARCODETYPE_ILcom_galrobex_command_TscCommand_READABEL_Lcom_galrobex_command_TscCommand_ROTATION_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "add1DBarcode", "(IILcom/galrobex/command/TscCommand$BARCODETYPE;ILcom/galrobex/command/TscCommand$READABEL;Lcom/galrobex/command/TscCommand$ROTATION;Ljava/lang/String;)V");
		// The Java string reference is created before the try block so that the finally block can
		// delete it once the call ends, even if the Java method throws.
		IntPtr native_p6 = JNIEnv.NewString (p6);
		try {
			// Seven slots in descriptor order. The enum-like objects go in as their JNI handles,
			// and the string goes in as native_p6 rather than the managed string.
			JValue* __args = stackalloc JValue [7];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			__args [6] = new JValue (native_p6);
			// Same dispatch split as Command: a direct virtual call for an exact TscCommand, or a
			// non-virtual call with a freshly looked-up ID for a subclass, so an override that
			// calls base does not loop back through the callback.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_add1DBarcode_IILcom_galrobex_command_TscCommand_BARCODETYPE_ILcom_galrobex_command_TscCommand_READABEL_Lcom_galrobex_command_TscCommand_ROTATION_Ljava_lang_String_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add1DBarcode", "(IILcom/galrobex/command/TscCommand$BARCODETYPE;ILcom/galrobex/command/TscCommand$READABEL;Lcom/galrobex/command/TscCommand$ROTATION;Ljava/lang/String;)V"), __args);
		} finally {
			// Frees the reference made by NewString, so repeated calls from one native frame do
			// not pile up local references.
			JNIEnv.DeleteLocalRef (native_p6);
			// Keeps the wrapper objects reachable until the Java call has returned; otherwise they
			// could be finalized while their handles still sit in __args.
			GC.KeepAlive (p2);
			GC.KeepAlive (p4);
			GC.KeepAlive (p5);
		}
	}

	/// <summary>
	/// Same callback pattern as getCommand for addBackFeed; the suffix _I matches its (I)V
	/// descriptor, a single int.
	/// </summary>
	static Delegate cb_addBackFeed_I;
	static Delegate GetAddBackFeed_IHandler ()
	{
		if (cb_addBackFeed_I == null)
			cb_addBackFeed_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_AddBackFeed_I);
		return cb_addBackFeed_I;
	}

	static void n_AddBackFeed_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		global::Com.Galrobex.Command.TscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.AddBackFeed (p0);
	}

	static IntPtr id_addBackFeed_I;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.command']/class[@name='TscCommand']/method[@name='addBackFeed' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("addBackFeed", "(I)V", "GetAddBackFeed_IHandler")]
	public virtual unsafe void AddBackFeed (int p0)
	{
		if (id_addBackFeed_I == IntPtr.Zero)
			id_addBackFeed_I = JNIEnv.GetMethodID (class_ref, "addBackFeed", "(I)V");
		try {
			// One slot holding p0. Ints are copied into JValue by value, so nothing here needs
			// KeepAlive afterward.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addBackFeed_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addBackFeed", "(I)V"), __args);
		} finally {
		}
	}

	/// <summary>
	/// The suffix IIII stands for four int parameters, matching (IIII)V. addBox below has the same
	/// shape but its own fields, because the method name is part of each field name.
	/// </summary>
	static Delegate cb_addBar_IIII;
	static Delegate GetAddBar_IIIIHandler ()
	{
		if (cb_addBar_IIII == null)
			cb_addBar_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_AddBar_IIII);
		return cb_addBar_IIII;
	}

	static void n_AddBar_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
	{
		global::Com.Galrobex.Command.TscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.AddBar (p0, p1, p2, p3);
	}

	static IntPtr id_addBar_IIII;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.command']/class[@name='TscCommand']/method[@name='addBar' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
	[Register ("addBar", "(IIII)V", "GetAddBar_IIIIHandler")]
	public virtual unsafe void AddBar (int p0, int p1, int p2, int p3)
	{
		if (id_addBar_IIII == IntPtr.Zero)
			id_addBar_IIII = JNIEnv.GetMethodID (class_ref, "addBar", "(IIII)V");
		try {
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addBar_IIII, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addBar", "(IIII)V"), __args);
		} finally {
		}
	}

	/// <summary>
	/// The suffix lists int, int, BITMAP_MODE, int and Bitmap, in the same order as the parameters
	/// of the Java descriptor.
	/// </summary>
	static Delegate cb_addBitmap_IILcom_galrobex_command_TscCommand_BITMAP_MODE_ILandroid_graphics_Bitmap_;
	static Delegate GetAddBitmap_IILcom_galrobex_command_TscCommand_BITMAP_MODE_ILandroid_graphics_Bitmap_Handler ()
	{
		if (cb_addBitmap_IILcom_galrobex_command_TscCommand_BITMAP_MODE_ILandroid_graphics_Bitmap_ == null)
			cb_addBitmap_IILcom_galrobex_command_TscCommand_BITMAP_MODE_ILandroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr, int, IntPtr>) n_AddBitmap_IILcom_galrobex_command_TscCommand_BITMAP_MODE_ILandroid_graphics_Bitmap_);
		return cb_addBitmap_IILcom_galrobex_command_TscCommand_BITMAP_MODE_ILandroid_graphics_Bitmap_;
	}

	static void n_AddBitmap_IILcom_galrobex_command_TscCommand_BITMAP_MODE_ILandroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2, int p3, IntPtr native_p4)
	{
		global::Com.Galrobex.Command.TscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Galrobex.Command.TscCommand.BITMAP_MODE? p2 = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.BITMAP_MODE> (native_p2, JniHandleOwnership.DoNotTransfer);
		// The Bitmap handle is wrapped without taking ownership, like the other object arguments.
		global::Android.Graphics.Bitmap? p4 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p4, JniHandleOwnership.DoNotTransfer);
		__this.AddBitmap (p0, p1, p2, p3, p4);
	}

	static IntPtr id_addBitmap_IILcom_galrobex_command_TscCommand_BITMAP_MODE_ILandroid_graphics_Bitmap_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.command']/class[@name='TscCommand']/method[@name='addBitmap' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='com.galrobex.command.TscCommand.BITMAP_MODE'] and parameter[4][@type='int'] and parameter[5][@type='android.graphics.Bitmap']]"
	[Register ("addBitmap", "(IILcom/galrobex/command/TscCommand$BITMAP_MODE;ILandroid/graphics/Bitmap;)V", "GetAddBitmap_IILcom_galrobex_command_TscCommand_BITMAP_MODE_ILandroid_graphics_Bitmap_Handler")]
	public virtual unsafe void AddBitmap (int p0, int p1, global::Com.Galrobex.Command.TscCommand.BITMAP_MODE? p2, int p3, global::Android.Graphics.Bitmap? p4)
	{
		if (id_addBitmap_IILcom_galrobex_command_TscCommand_BITMAP_MODE_ILandroid_graphics_Bitmap_ == IntPtr.Zero)
			id_addBitmap_IILcom_galrobex_command_TscCommand_BITMAP_MODE_ILandroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "addBitmap", "(IILcom/galrobex/command/TscCommand$BITMAP_MODE;ILandroid/graphics/Bitmap;)V");
		try {
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addBitmap_IILcom_galrobex_command_TscCommand_BITMAP_MODE_ILandroid_graphics_Bitmap_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addBitmap", "(IILcom/galrobex/command/TscCommand$BITMAP_MODE;ILandroid/graphics/Bitmap;)V"), __args);
		} finally {
			// Both object arguments are kept reachable through the Java call. Unlike Add1DBarcode
			// there is no string argument, so no local reference has to be deleted.
			GC.KeepAlive (p2);
			GC.KeepAlive (p4);
		}
	}

	/// <summary>
	/// Same four-int shape as addBar, with separate cached fields for addBox.
	/// </summary>
	static Delegate cb_addBox_IIII;
	static Delegate GetAddBox_IIIIHandler ()
	{
		if (cb_addBox_IIII == null)
			cb_addBox_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_AddBox_IIII);
		return cb_addBox_IIII;
	}

	static void n_AddBox_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
	{
		global::Com.Galrobex.Command.TscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.AddBox (p0, p1, p2, p3);
	}

	static IntPtr id_addBox_IIII;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.command']/class[@name='TscCommand']/method[@name='addBox' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
	[Register ("addBox", "(IIII)V", "GetAddBox_IIIIHandler")]
	public virtual unsafe void AddBox (int p0, int p1, int p2, int p3)
	{
		if (id_addBox_IIII == IntPtr.Zero)
			id_addBox_IIII = JNIEnv.GetMethodID (class_ref, "addBox", "(IIII)V");
		try {
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addBox_IIII, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addBox", "(IIII)V"), __args);
		} finally {
		}
	}

	/// <summary>
	/// The name copies the Java method addCashdrwer exactly, because GetMethodID matches names
	/// character for character; respelling it would make the lookup fail.
	/// </summary>
	static Delegate cb_addCashdrwer_Lcom_galrobex_command_TscCommand_FOOT_II;
	static Delegate GetAddCashdrwer_Lcom_galrobex_command_TscCommand_FOOT_IIHandler ()
	{
		if (cb_addCashdrwer_Lcom_galrobex_command_TscCommand_FOOT_II == null)
			cb_addCashdrwer_Lcom_galrobex_command_TscCommand_FOOT_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_AddCashdrwer_Lcom_galrobex_command_TscCommand_FOOT_II);
		return cb_addCashdrwer_Lcom_galrobex_command_TscCommand_FOOT_II;
	}

	/// <summary>
	/// native_p0 arrives as a FOOT handle and is wrapped without ownership, while p1 and p2 pass
	/// through as ints.
	/// </summary>
	static void n_AddCashdrwer_Lcom_galrobex_command_TscCommand_FOOT_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
	{
		global::Com.Galrobex.Command.TscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Galrobex.Command.TscCommand.FOOT? p0 = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.FOOT> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.AddCashdrwer (p0, p1, p2);
	}

	static IntPtr id_addCashdrwer_Lcom_galrobex_command_TscCommand_FOOT_II;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.command']/class[@name='TscCommand']/method[@name='addCashdrwer' and count(parameter)=3 and parameter[1][@type='com.galrobex.command.TscCommand.FOOT'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
	[Register ("addCashdrwer", "(Lcom/galrobex/command/TscCommand$FOOT;II)V", "GetAddCashdrwer_Lcom_galrobex_command_TscCommand_FOOT_IIHandler")]
	public virtual unsafe void AddCashdrwer (global::Com.Galrobex.Command.TscCommand.FOOT? p0, int p1, int p2)
	{
		if (id_addCashdrwer_Lcom_galrobex_command_TscCommand_FOOT_II == IntPtr.Zero)
			id_addCashdrwer_Lcom_galrobex_command_TscCommand_FOOT_II = JNIEnv.GetMethodID (class_ref, "addCashdrwer", "(Lcom/galrobex/command/TscCommand$FOOT;II)V");
		try {
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addCashdrwer_Lcom_galrobex_command_TscCommand_FOOT_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addCashdrwer", "(Lcom/galrobex/command/TscCommand$FOOT;II)V"), __args);
		} finally {
			// p0 is the only object argument, so it is the only one that needs KeepAlive.
			GC.KeepAlive (p0);
		}
	}

	/// <summary>
	/// Callback cache for addCls, which takes no parameters and so has no suffix.
	/// </summary>
	static Delegate cb_addCls;
	static Delegate GetAddClsHandler ()
	{
		if (cb_addCls == null)
			cb_addCls = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddCls);
		return cb_addCls;
	}

	static void n_AddCls (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Galrobex.Command.TscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.AddCls ();
	}

	static IntPtr id_addCls;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.command']/class[@name='TscCommand']/method[@name='addCls' and count(parameter)=0]"
	[Register ("addCls", "()V", "GetAddClsHandler")]
	public virtual unsafe void AddCls ()
	{
		if (id_addCls == IntPtr.Zero)
			id_addCls = JNIEnv.GetMethodID (class_ref, "addCls", "()V");
		try {

			// With no arguments the calls pass no JValue buffer, but the choice between virtual
			// and non-virtual dispatch is the same as in the other members.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addCls);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addCls", "()V"));
		} finally {
		}
	}

	/// <summary>
	/// Callback cache for addCodePage, whose single parameter is a CODEPAGE object.
	/// </summary>
	static Delegate cb_addCodePage_Lcom_galrobex_command_TscCommand_CODEPAGE_;
	static Delegate GetAddCodePage_Lcom_galrobex_command_TscCommand_CODEPAGE_Handler ()
	{
		if (cb_addCodePage_Lcom_galrobex_command_TscCommand_CODEPAGE_ == null)
			cb_addCodePage_Lcom_galrobex_command_TscCommand_CODEPAGE_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddCodePage_Lcom_galrobex_command_TscCommand_CODEPAGE_);
		return cb_addCodePage_Lcom_galrobex_command_TscCommand_CODEPAGE_;
	}

	/// <summary>
	/// The CODEPAGE handle is wrapped without ownership and handed to the virtual AddCodePage, so a
	/// managed override receives the call from Java.
	/// </summary>
	static void n_AddCodePage_Lcom_galrobex_command_TscCommand_CODEPAGE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Galrobex.Command.TscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Galrobex.Command.TscCommand.CODEPAGE? p0 = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.CODEPAGE> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.AddCodePage (p0);
	}

	/// <summary>
	/// Method ID slot for addCodePage; as a static field it starts as IntPtr.Zero.
	/// </summary>
	static IntPtr id_addCodePage_Lcom_galrobex_command_TscCommand_CODEPAGE_;

	/// <summary>
	/// Each pair below holds a callback delegate and a method ID for one Java method, keyed by name
	/// plus parameter suffix; as static fields they start as null and IntPtr.Zero. Suffixes ending
	/// in EscCommand_ENABLE_ name an ENABLE parameter type declared in EscCommand rather than in
	/// TscCommand.
	/// </summary>
	static Delegate cb_addCutter_Lcom_galrobex_command_EscCommand_ENABLE_;
	static IntPtr id_addCutter_Lcom_galrobex_command_EscCommand_ENABLE_;
	static Delegate cb_addDensity_Lcom_galrobex_command_TscCommand_DENSITY_;
	static IntPtr id_addDensity_Lcom_galrobex_command_TscCommand_DENSITY_;
	static Delegate cb_addDirection_Lcom_galrobex_command_TscCommand_DIRECTION_Lcom_galrobex_command_TscCommand_MIRROR_;
	static IntPtr id_addDirection_Lcom_galrobex_command_TscCommand_DIRECTION_Lcom_galrobex_command_TscCommand_MIRROR_;
	static Delegate cb_addErase_IIII;
	static IntPtr id_addErase_IIII;
	static Delegate cb_addFeed_I;
	static IntPtr id_addFeed_I;
	static Delegate cb_addFormFeed;
	static IntPtr id_addFormFeed;
	static Delegate cb_addGap_I;
	static IntPtr id_addGap_I;
	static Delegate cb_addHome;
	static IntPtr id_addHome;
	static Delegate cb_addLimitFeed_I;
	static IntPtr id_addLimitFeed_I;
	static Delegate cb_addOffset_I;
	static IntPtr id_addOffset_I;
	static Delegate cb_addPartialCutter_Lcom_galrobex_command_EscCommand_ENABLE_;
	static IntPtr id_addPartialCutter_Lcom_galrobex_command_EscCommand_ENABLE_;
	static Delegate cb_addPeel_Lcom_galrobex_command_EscCommand_ENABLE_;
	static IntPtr id_addPeel_Lcom_galrobex_command_EscCommand_ENABLE_;
	/// <summary>
	/// addPrint_I and addPrint_II are two overloads of one Java name, taking one and two ints, and
	/// only the suffix keeps their fields apart. addPrintKey below works the same way, once with an
	/// ENABLE object and once with an int.
	/// </summary>
	static Delegate cb_addPrint_I;
	static IntPtr id_addPrint_I;
	static Delegate cb_addPrint_II;
	static IntPtr id_addPrint_II;
	static Delegate cb_addPrintKey_Lcom_galrobex_command_EscCommand_ENABLE_;
	static IntPtr id_addPrintKey_Lcom_galrobex_command_EscCommand_ENABLE_;
	static Delegate cb_addPrintKey_I;
	static IntPtr id_addPrintKey_I;
	/// <summary>
	/// The suffix reads int, int, EEC, int, ROTATION, String in parameter order.
	/// </summary>
	static Delegate cb_addQRCode_IILcom_galrobex_command_TscCommand_EEC_ILcom_galrobex_command_TscCommand_ROTATION_Ljava_lang_String_;
	static IntPtr id_addQRCode_IILcom_galrobex_command_TscCommand_EEC_ILcom_galrobex_command_TscCommand_ROTATION_Ljava_lang_String_;
	static Delegate cb_addQueryPrinterCodePage;
	static IntPtr id_addQueryPrinterCodePage;
	static Delegate cb_addQueryPrinterFile;
	static IntPtr id_addQueryPrinterFile;
	static Delegate cb_addQueryPrinterLife;
	static IntPtr id_addQueryPrinterLife;
	static Delegate cb_addQueryPrinterMemory;
	static IntPtr id_addQueryPrinterMemory;
	static Delegate cb_addQueryPrinterStatus;
	static IntPtr id_addQueryPrinterStatus;
	static Delegate cb_addQueryPrinterType;
	static IntPtr id_addQueryPrinterType;
	static Delegate cb_addReference_II;
	static IntPtr id_addReference_II;
	static Delegate cb_addReprint_Lcom_galrobex_command_EscCommand_ENABLE_;
	static IntPtr id_addReprint_Lcom_galrobex_command_EscCommand_ENABLE_;
	static Delegate cb_addResetPrinter;
	static IntPtr id_addResetPrinter;
	static Delegate cb_addReverse_IIII;
	static IntPtr id_addReverse_IIII;
	static Delegate cb_addSelfTest;
	static IntPtr id_addSelfTest;
	static Delegate cb_addShif_I;
	static IntPtr id_addShif_I;
	static Delegate cb_addSize_II;
	static IntPtr id_addSize_II;
	static Delegate cb_addSound_II;
	static IntPtr id_addSound_II;
	static Delegate cb_addSpeed_Lcom_galrobex_command_TscCommand_SPEED_;
	static IntPtr id_addSpeed_Lcom_galrobex_command_TscCommand_SPEED_;
	static Delegate cb_addTear_Lcom_galrobex_command_EscCommand_ENABLE_;
	static IntPtr id_addTear_Lcom_galrobex_command_EscCommand_ENABLE_;
	/// <summary>
	/// addText has two FONTMUL parameters, so FONTMUL appears twice in the suffix, between ROTATION
	/// and String.
	/// </summary>
	static Delegate cb_addText_IILcom_galrobex_command_TscCommand_FONTTYPE_Lcom_galrobex_command_TscCommand_ROTATION_Lcom_galrobex_command_TscCommand_FONTMUL_Lcom_galrobex_command_TscCommand_FONTMUL_Ljava_lang_String_;
	static IntPtr id_addText_IILcom_galrobex_command_TscCommand_FONTTYPE_Lcom_galrobex_command_TscCommand_ROTATION_Lcom_galrobex_command_TscCommand_FONTMUL_Lcom_galrobex_command_TscCommand_FONTMUL_Ljava_lang_String_;
	static Delegate cb_addUserCommand_Ljava_lang_String_;
	static IntPtr id_addUserCommand_Ljava_lang_String_;
	/// <summary>
	/// Fields for clrCommand, which takes no parameters and so carries no suffix.
	/// </summary>
	static Delegate cb_clrCommand;
	static IntPtr id_clrCommand;
}
